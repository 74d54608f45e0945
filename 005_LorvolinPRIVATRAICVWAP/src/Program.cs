/*
 * Decides from switches in the raw command line how a configuration tool starts. It can run an
 * uninstall pass that deletes the Setting folder next to the executable, a dummy mode that only
 * sleeps, a servant mode that reads credentials and two folder paths from an encrypted CallerInfo
 * file, or a normal start guarded by a named mutex. It first refuses to start while a process
 * named BEC or ICV_FE exists. Both start paths end in appRun, whose result becomes the exit code:
 * 0 when the main form reports an updated config, otherwise 1.
 */
using System;
using System.Windows.Forms;
using Lorvolin.PRIVATRA.ICV.WAP;
using System.IO;
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.COMMON;
using System.Threading;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;

namespace Lorvolin.PRIVATRA.ICV.WAP {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static int Main() {

			// アンインストール時に設定情報をクリアするため
			if (Environment.CommandLine.Contains("/Uninst")) {
				AppLogger.Debug(" ** Uninstalling ** ");
				// The folder is resolved from the executable's directory, not the working
				// directory, so the uninstall pass clears the same place whichever directory it is
				// launched from.
				string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Setting");
				UtilFunc.DeleteDirectoryContents(path);
				UtilFunc.DeleteDirectory(path);
				return 0;
			}

			AppLogger.Debug("  ==== Start BWC Configuration Tool ====  ");
			// Both flags are reset before the switches are read. /develop and /debug are matched
			// case-sensitively, while /DUMMY and /SERVANT are checked after ToUpper, so any casing
			// of those two matches.
			StealthApplication.GetDataContainer().isDebugMode = false;
			StealthApplication.GetDataContainer().isDevelopMode = false;
			if (Environment.CommandLine.Contains("/develop")) {
				AppLogger.Debug(" *** Develop Mode *** ");
				StealthApplication.GetDataContainer().isDevelopMode = true;
			}
			if (Environment.CommandLine.Contains("/debug")) {
				// Debug mode needs both fixed folders to exist; if either is missing, startup ends
				// with code 1.
				if (!Directory.Exists(@"C:\WAPdebug\ram") || !Directory.Exists(@"C:\WAPdebug\sd")) {
					MessageBox.Show("Can not use DEBUG mode");
					return 1;
				}
				AppLogger.Debug(" +++ Debug Mode +++ ");
				StealthApplication.GetDataContainer().isDebugMode = true;
			}


			// Dummy mode is detected before the process checks so that their message boxes stay
			// hidden, but a conflicting process still makes the exit code 1.
			bool isDummy = Environment.CommandLine.ToUpper().Contains("/DUMMY");

			// BECが起動中であるか
			if (isExistProcess("BEC")) {
				AppLogger.Debug("Terminate: BEC is running");
				if (!isDummy) {
					MessageBox.Show(
						"Another application which could cause conflict in accessing Body Worn Camera is running. Please exit the application and try again.",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
				}
				return 1;
			}

			if (isExistProcess("ICV_FE")) {
				AppLogger.Debug("Terminate: FE is running");
				if (!isDummy) {
					MessageBox.Show(
						"Another application which could cause conflict in accessing Body Worn Camera is running. Please exit the application and try again.",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
				}
				return 1;
			}

			// 呼び出し元から虚無扱いされているケース
			if (isDummy) {
				try {
					// The dummy instance blocks forever in one-second sleeps and only reaches
					// return 0 if Sleep throws.
					while (true) {
						Thread.Sleep(1000);
					}
				} catch (Exception) {
				}
				return 0;
			}


			// 呼び出し元からCLI設定で起動された場合
			string userID = null;
			string password = null;
			string ramPath = null;
			string sdPath = null;
			string argInfo = null;
			if (Environment.CommandLine.ToUpper().Contains("/SERVANT")) {
				// argInfo stays null without /SERVANT, so the CallerInfo branches below only run
				// in servant mode.
				argInfo = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CallerInfo");
			}

			// 呼び出し元からCLI設定で起動された場合はログイン画面を表示しない
			if ((!string.IsNullOrEmpty(argInfo)) && File.Exists(argInfo)) {
				string crptFile = argInfo;
				// GetTempFileName creates an empty temp file that receives the decrypted text. If
				// decryption fails, all four values stay null and startup falls through to the
				// normal mutex path.
				string plainFile = Path.GetTempFileName();

				// 暗号化された情報ファイルを平文で読み込む
				if (!UtilFunc.DecryptionRead(crptFile, plainFile)) {
					// 失敗したら捨てる
					try {
						if (File.Exists(crptFile)) {
							File.Delete(crptFile);
						}
					} catch (Exception) {
					}
				} else {
					try {
						// ファイルを開く
						using (StreamReader sr = new StreamReader(plainFile)) {
							// The plain file holds four lines in this order. ReadLine returns null
							// past the end, so a short file leaves later values null, and
							// GetDirectories then throws, landing in the catch below.
							userID = sr.ReadLine();
							password = sr.ReadLine();
							ramPath = sr.ReadLine();
							sdPath = sr.ReadLine();
						}

						// A valid ram path must contain a CMD subfolder and a valid sd path a MISC
						// subfolder.
						if (Directory.GetDirectories(ramPath, "CMD").Length == 0 || Directory.GetDirectories(sdPath, "MISC").Length == 0) {
							MessageBox.Show(
								"Mount location has not been found.",
								"Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return 1;
						}
					} catch (Exception) {
						// MISCフォルダが見えない（ICV_FEなどから実行されている場合など）なら無効なので使わない
						MessageBox.Show(
							"Mount location has not been found.",
							"Error",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error
						);
						AppLogger.Debug("Caller process failed to provide sufficient information.");
						return 1;
					} finally {
						// 一時ファイル消す
						try {
							// Both the plain file and CallerInfo are deleted on every outcome, so
							// one CallerInfo serves one launch.
							if (File.Exists(plainFile)) {
								File.Delete(plainFile);
							}
						} catch (Exception) {
						}
						try {
							if (File.Exists(crptFile)) {
								File.Delete(crptFile);
							}
						} catch (Exception) {
						}
					}
					// 指定フォルダの稼働状況を確認
					try {
						if (!Directory.Exists(ramPath) || !Directory.Exists(sdPath)) {
							AppLogger.Debug("The information caller process provided is not working.");
							// A path that no longer exists becomes null, which sends startup down
							// the normal mutex path with a login screen.
							ramPath = Directory.Exists(ramPath) ? ramPath : null;
							sdPath = Directory.Exists(sdPath) ? sdPath : null;
						}
					} catch (Exception) {
					}
				}
			} else if (argInfo != null) {
				MessageBox.Show(
					"Parameter is incomplete",
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				return 1;
			}

			// startupCode stays 1 when another instance already holds the mutex.
			int startupCode = 1;	// 0:設定更新あり、1:更新なし・失敗
			// 正常
			if (userID == null || password == null || ramPath == null || sdPath == null) {
				string name = getMutexName();
				MutexSecurity mutexSecurity = new MutexSecurity();
				// Granting Everyone full control lets an instance in another user session open the
				// same named mutex.
				MutexAccessRule rule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
				mutexSecurity.AddAccessRule(rule);
				bool isCreatedNew = false;
				using (Mutex mutex = new Mutex(false, name, out isCreatedNew, mutexSecurity)) {
					try {
						// A zero timeout tests ownership without waiting; false means another
						// instance owns it.
						if (!mutex.WaitOne(0, false)) {
							AppLogger.Debug("Terminate: Multiple Startup");
							MessageBox.Show("This application is already running.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						} else {
							startupCode = appRun(mutex);
						}
					} catch (AbandonedMutexException) {
						// An abandoned mutex is still acquired by the waiting thread, so startup
						// proceeds as if WaitOne had succeeded.
						startupCode = appRun(mutex);
					} finally {
						if (mutex != null) {
							mutex.Close();
						}
					}
				}
			}
			// CallerInfoが読み込めた場合
			else {
				startupCode=appRun(userID, password, ramPath, sdPath);
			}
			return startupCode;
		}

		// 通常起動
		static int appRun(Mutex mutex) {
			return appRun(mutex, null, null, null, null);
		}

		// CallerInfoが読み込めた場合
		static int appRun(string userID, string password, string ramPath, string sdPath) {
			return appRun(null, userID, password, ramPath, sdPath);
		}

		/// <summary>
		/// A non-null mutex selects the normal flow: the splash must return OK, the login must not
		/// be cancelled, then the main form opens with the login's admin ID. A null mutex selects
		/// the servant flow, which authenticates silently and shows the login form only when that
		/// fails.
		/// </summary>
		static int appRun(Mutex mutex, string userID, string password, string ramPath, string sdPath){
			frmSplash splash = null;
			frmLogin flogin = null;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try {
				if (mutex != null) {
					splash = new frmSplash();
					if (splash.ShowDialog() != DialogResult.OK) {
						return 1;
					}

					flogin = new frmLogin();
					if (flogin.ShowDialog() == DialogResult.Cancel) {
						return 1;
					}

					frmMain main = new frmMain(flogin.getAdminID());
					Application.Run((Form)main);
					if (!(main.IsUBWCConfigUpdated)) {
						return 1;
					}
					else {
						return 0;
					}
				}
				else{
					bool isAuthenticated = false;
					// 例外は握りつぶす
					try {
						// The folders are stored in the shared data container before
						// authenticating and stay set even if authentication throws.
						StealthApplication.GetDataContainer().RamFolder = ramPath;
						StealthApplication.GetDataContainer().SdFolder = sdPath;

						isAuthenticated = frmLogin.execAdminAuthentication(userID, password);
					} catch (Exception) {
						isAuthenticated = false;
					}

					if (!isAuthenticated) {
						flogin = new frmLogin();
						flogin.IsAuthenticated = true;
						if (flogin.ShowDialog() == DialogResult.Cancel) {
							return 1;
						}
						userID = flogin.getAdminID();
					}

					frmMain main = new frmMain(userID);
					Application.Run((Form)main);
					if (!(main.IsUBWCConfigUpdated)) {
						return 1;
					}
					else {
						return 0;
					}
				}
			} finally {
				if (splash != null) {
					splash.Dispose();
					splash = null;
				}
				if (flogin != null) {
					flogin.Dispose();
					flogin = null;
				}
				// 他のプロセスから実行されたなら、クリアしない
				if (mutex != null) {
					// Only the normal path passes a mutex, and it owns it here through WaitOne or
					// the abandoned-mutex case, so releasing in finally frees it on every return.
					mutex.ReleaseMutex();
				}
			}
		}

		static string getMutexName() {
			if (Environment.OSVersion.Platform == PlatformID.Win32NT
				&& Environment.OSVersion.Version.Major >= 5) {
				// The Global\ prefix makes the name shared across terminal sessions on NT 5 and
				// later.
				return "Global\\" + Application.ProductName;
			} else {
				return Application.ProductName;
			}
		}

		/// <summary>
		/// 同名のプロセスが起動しているか
		/// </summary>
		/// <param name="exeName">アプリケーション名</param>
		/// <returns>true:起動している</returns>
		static bool isExistProcess(string exeName) {
			// 同じアプリケーション名のプロセスを配列で取得し、処理を行う
			foreach (Process p in Process.GetProcessesByName(exeName)) {
				// Besides the name filter of GetProcessesByName, this == comparison is ordinal and
				// case-sensitive.
				if (p.ProcessName == exeName) {
					return true;
				}
			}
			return false;
		}
	}
}
