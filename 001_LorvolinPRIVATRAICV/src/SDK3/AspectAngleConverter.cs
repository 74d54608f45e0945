using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
	/// <summary>
	/// IIC取得アスペクト角度値設定値 取得した設定値（インデックス・設定値）、列挙体の相互変換クラス
	/// </summary>
	public sealed class AspectAngleConverter
	{
		/// <summary>
		/// Only static members are used; the private constructor stops instances being created.
		/// </summary>
		private AspectAngleConverter()
		{
		}

		/// <summary>
		/// アスペクト・FOV の組み合わせに対するインデックスを取得します。
		/// </summary>
		/// <param name="streamNo">ストリーム番号</param>
		/// <param name="aspect">アスペクト</param>
		/// <param name="lFOV">FOV</param>
		/// <returns>読み取り値。負の場合はエラー</returns>
		public static int GetIndex(int streamNo, AspectRatio aspect, FOVValue lFOV)
		{
			// Stream 0 uses the seven-entry aspect/FOV table. Any other stream number uses the
			// two-entry aspect-only table, and FOV is ignored there.
			if (streamNo == 0)
				return GetIndex(aspect, lFOV);
			else
				return GetIndex2(aspect);
		}
		private static int GetIndex(AspectRatio aspect, FOVValue lFOV)
		{
			// Index order must match the order of the patterns array: 16:9 entries 0 to 3, then
			// 4:3 entries 4 to 6.
			if (aspect == AspectRatio.Aspect16to9 && lFOV == FOVValue.MAX)
				return 0;
			if (aspect == AspectRatio.Aspect16to9 && lFOV == FOVValue.D160)
				return 1;
			if (aspect == AspectRatio.Aspect16to9 && lFOV == FOVValue.D140)
				return 2;
			if (aspect == AspectRatio.Aspect16to9 && lFOV == FOVValue.D120)
				return 3;
			if (aspect == AspectRatio.Aspect4to3 && lFOV == FOVValue.MAX)
				return 4;
			if (aspect == AspectRatio.Aspect4to3 && lFOV == FOVValue.D140)
				return 5;
			if (aspect == AspectRatio.Aspect4to3 && lFOV == FOVValue.D120)
				return 6;
			return 0;
		}
		private static int GetIndex2(AspectRatio aspect)
		{
			if (aspect == AspectRatio.Aspect16to9)
				return 0;
			else
				return 1;
		}

		/// <summary>
		/// アスペクト・FOV の組み合わせに対する表示文字列を返します。
		/// </summary>
		/// <param name="streamNo">ストリーム番号</param>
		/// <param name="aspect">アスペクト</param>
		/// <param name="FOV">FOV</param>
		/// <returns>パターンの文字列</returns>
		public static string ToString(int streamNo, AspectRatio aspect, FOVValue FOV)
		{
			// The index from GetIndex is used directly as a position: stream 0 in patterns (0 to
			// 6), any other stream in patterns2 (0 or 1).
			if (streamNo != 0)
				return patterns2[GetIndex(streamNo, aspect, FOV)];
			return patterns[GetIndex(streamNo, aspect, FOV)];
		}

		/// <summary>
		/// 表示文字列のパターンテーブル
		/// (16:9)-180(＝MAX)度, (16:9)-160度, (16; 9)-140度, (16; 9)-120度,
		/// (4:3)-160(＝MAX)度, (4:3)-140度,  (4:3)-120度</summary>
		public static readonly string[] patterns = new string[7] {
            "16:9 - 180 degrees(MAX)", 
            "16:9 - 160 degrees", 
            "16:9 - 140 degrees", 
            "16:9 - 120 degrees",
	        "4:3 - 160 degrees(MAX)",  
            "4:3 - 140 degrees",
	        "4:3 - 120 degrees"
        };
		/// <summary>表示文字列のパターンテーブル
		///		16:9 - 115(=MAX) degrees, 4:3 - 89(=MAX) degrees
		/// </summary>
		public static readonly string[] patterns2 = new string[2] { "16:9 - 115 degrees", "4:3 - 89 degrees" };
		/// <summary>
		/// IIC設定値よりアスペクト比を取得する
		/// </summary>
		/// <param name="streamNo">ストリーム番号</param>
		/// <param name="index">取得した設定値</param>
		/// <returns>アスペクト比</returns>
		public static AspectRatio GetAspect(int streamNo, int index)
		{
			if (streamNo == 0)
				return GetAspect(index);
			else
				return GetAspect2(index);
		}

		/// <summary>
		/// This reverses GetIndex for stream 0. Any index of 4 or above maps to 4:3, including
		/// out-of-range values.
		/// </summary>
		private static AspectRatio GetAspect(int index)
		{
			// インデックス：0～3が 16:9、 4～6が 4:3
			if (index >= 4)
				return AspectRatio.Aspect4to3;
			else
				return AspectRatio.Aspect16to9;
		}
		private static AspectRatio GetAspect2(int index)
		{
			// インデックス：0が 16:9、それ以外が 4:3
			if (index == 0)
				return AspectRatio.Aspect16to9;
			else
				return AspectRatio.Aspect4to3;
		}


		/// <summary>
		/// IIC設定値よりFOVを取得する
		/// </summary>
		/// <param name="streamNo">ストリーム番号</param>
		/// <param name="index">取得した設定値</param>
		/// <returns>FOV</returns>
		public static FOVValue GetFOV(int streamNo, int index)
		{
			if (streamNo == 0)
				return GetFOV(index);
			else
				return GetFOV2(index);
		}
		/// <summary>
		/// Indexes not matched below, such as 0, 4 or anything out of range, keep the default MAX.
		/// Example: 5 gives D140 and 7 gives MAX.
		/// </summary>
		private static FOVValue GetFOV(int index)
		{
			// インデックス：0～3 180度・MAX～120度、4～6が 180度・MAX～120度
			// 0,4：180度（MAX）、1：160度、2,5：140度、3,6：120度
			FOVValue fov = FOVValue.MAX;
			if (index == 1) fov = FOVValue.D160;

			if (index == 2 || index == 5) fov = FOVValue.D140;

			if (index == 3 || index == 6) fov = FOVValue.D120;

			return fov;
		}
		private static FOVValue GetFOV2(int index)
		{
			// インデックス：0～1 115度・MAX～upright制限89度
			// 0：115度、1：89度
			return FOVValue.D120;
		}
		/// <summary>
		/// アスペクト設定値を変換する
		/// </summary>
		/// <param name="val">アスペクト</param>
		/// <returns></returns>
		public static int AspectToSetting(AspectRatio val)
		{
			// Any value other than 16:9 is written as 1.
			if (val.Equals(AspectRatio.Aspect16to9))
				return 0;
			else
				return 1;
		}
		/// <summary>
		/// アスペクト設定値を変換する
		/// </summary>
		/// <param name="val">アスペクト</param>
		/// <returns></returns>
		public static AspectRatio SettingToAspect(int val)
		{
			if (val == 0)
				return AspectRatio.Aspect16to9;
			else
				return AspectRatio.Aspect4to3;
		}
		/// <summary>
		/// FOV設定値を変換する
		/// </summary>
		/// <param name="val">FOV</param>
		/// <returns></returns>
		public static string FOVToSetting(FOVValue val)
		{
			// The setting is always one of "120", "140", "160" or "MAX". Any other enum value is
			// written as "MAX".
			if (val.Equals(FOVValue.D120))
				return "120";
			else if (val.Equals(FOVValue.D140))
				return "140";
			else if (val.Equals(FOVValue.D160))
				return "160";
			else
				return "MAX";
		}
		/// <summary>
		/// FOV設定値を変換する
		/// </summary>
		/// <param name="val">FOV</param>
		/// <returns></returns>
		public static FOVValue SettingToFOV(string val)
		{
			// val must not be null, because Equals is called on it. Unrecognised strings are read
			// as MAX.
			if (val.Equals("120"))
				return FOVValue.D120;
			else if (val.Equals("140"))
				return FOVValue.D140;
			else if (val.Equals("160"))
				return FOVValue.D160;
			else
				return FOVValue.MAX;
		}
	}
}
