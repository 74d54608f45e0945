namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// Starts at 1, so 0 (the default value) has no name; MUTE_BLINK is 2 and RECMUTE_BLINK is 3.
    /// </summary>
    public enum BWC_LEDBLINKTYPE
    {
	    /// <summary>
	    /// 録画点滅
	    /// </summary>
	    REC_BLINK = 1,
    	
	    /// <summary>
	    /// 音声ミュート点滅
	    /// </summary>
	    MUTE_BLINK,

	    /// <summary>
	    /// 録画＋音声ミュート点滅
	    /// </summary>
	    RECMUTE_BLINK,
    };
}
