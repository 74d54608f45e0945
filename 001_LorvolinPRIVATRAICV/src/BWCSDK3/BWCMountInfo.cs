/*
 * Holds the root, RAM and SD folder paths of a mount.
 */
namespace Lorvolin.PRIVATRA.ICV.BWCSDK3;

public class BWCMountInfo
{
	public string RootFolder { get; set; }

	public string RamFolder { get; set; }

	public string SdFolder { get; set; }
}
