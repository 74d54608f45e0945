/*
 * Exchanges commands with the BWC side through files in a CMD folder. A request is written under
 * Req plus a two-digit command code and a three-digit sequence number, and the reply is awaited
 * under Res with the same code and number. The sequence number lives in a static dictionary keyed
 * by the CMD path and is seeded from files already in the folder, so every instance on that folder
 * shares it. InvokeRequest writes, polls and parses in one call, while InvokeRequestAsync only
 * writes and a later GetResponseAsync polls and parses. SetFile writes through a temporary file
 * and a rename, GetResponse reads a reply and its timestamps, and AnalyzeData turns the reply into
 * fields or an error code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using Lorvolin.PRIVATRA.ICV.APFW;
using System.Text.RegularExpressions;
using System.Threading;

namespace Lorvolin.PRIVATRA.ICV.BWCSDK3
{
    /// <summary>
    /// Instances hold only the CMD path; the numbering state is static, so it outlives Dispose and
    /// is seen by every instance using the same path.
    /// </summary>
    public class BWCCommandExecutor:IDisposable
    {

        #region Request Command

        /// <summary>
        /// Base prefix of every request name; GetCurrentCount matches it in its regex and
        /// DeleteRequestFiles uses it as a wildcard prefix.
        /// </summary>
        const string REQUEST_COMMAND_BASENAME = "Req";
        /// <summary>
        /// GetRequestFileName appends a three-digit sequence to these prefixes, so LED request
        /// number 12 is named Req07012.
        /// </summary>
        const string REQUEST_COMMAND_USERONETIME = "Req00";
        const string REQUEST_COMMAND_AUTHRESULT = "Req01";
        const string REQUEST_COMMAND_SDFORMAT = "Req02";
		const string REQUEST_COMMAND_RESTART = "Req03";
        const string REQUEST_COMMAND_ADMINONETIME = "Req04";
		const string REQUEST_COMMAND_SYSTEMONETIME = "Req05";
		const string REQUEST_COMMAND_FACTORYDEFAULT = "Req06";
        const string REQUEST_COMMAND_LED = "Req07";
        const string REQUEST_COMMAND_BATTERYSTATUS = "Req08";
        const string REQUEST_COMMAND_TIMESYNC = "Req09";

        #endregion

        #region Response Command

        /// <summary>
        /// Matched together with Req in GetCurrentCount, so replies left in the folder also count
        /// toward the sequence.
        /// </summary>
        const string RESPONSE_COMMAND_BASENAME = "Res";
        /// <summary>
        /// Each response prefix pairs with the request prefix of the same code; the reply to
        /// Req07012 is Res07012.
        /// </summary>
        const string RESPONSE_COMMAND_USERONETIME = "Res00";
        const string RESPONSE_COMMAND_AUTHRESULT = "Res01";
        const string RESPONSE_COMMAND_SDFORMAT = "Res02";
		const string RESPONSE_COMMAND_RESTART = "Res03";
        const string RESPONSE_COMMAND_ADMINONETIME = "Res04";
		const string RESPONSE_COMMAND_SYSTEMONETIME = "Res05";
		const string RESPONSE_COMMAND_FACTORYDEFAULT = "Res06";
        const string RESPONSE_COMMAND_LED = "Res07";
        const string RESPONSE_COMMAND_BATTERYSTATUS = "Res08";
        const string RESPONSE_COMMAND_TIMESYNC = "Res09";
        
        #endregion

        /// <summary>
        /// Joins request parameters and splits reply text into fields; parameters a and b are
        /// written as a, a carriage return, then b.
        /// </summary>
        public const char PARAMETER_SEPARATOR = '\r';

        /// <summary>
        /// Highest sequence number; the number after it is 0, so names cycle through 000 to 999.
        /// </summary>
        private const Int32 maxSeqNumber = 999;

        /// <summary>
        /// Current sequence number per CMD path, shared by all instances on that path.
        /// GetResponseFileName indexes it directly, so the key must exist, which the constructor
        /// and ChangeDirectoryPath ensure.
        /// </summary>
        private static Dictionary<string, Int32> counters = new Dictionary<string, int>();

        /// <summary>
        /// Base folder plus \CMD; every request, response and temporary file name is combined with
        /// it.
        /// </summary>
        private string directoryPath;

        public BWCCommandExecutor(string baseDirectoryPath)
        {
            // The counter is seeded only the first time a path is seen in this process, so a later
            // instance on the same folder continues from the shared value without rescanning.
            directoryPath = baseDirectoryPath + @"\CMD";

            if (!counters.ContainsKey(directoryPath))
            {
                counters[directoryPath] = GetCurrentCount(directoryPath);
            }
        }

        #region IDiposable 

        /// <summary>
        /// Clears only the path; the counter entry for that path stays in the static dictionary for
        /// later instances.
        /// </summary>
        public void Dispose()
        {
            directoryPath = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Waits up to 5000 ms for the response, checking every 500 ms. The request file is always
        /// deleted in finally, whether the call succeeds or fails.
        /// </summary>
        public BWCErrorId InvokeRequest(BWCCommandType commandType, string[] inParam, out string[] outparam)
        {
            outparam = null;
            string requestFileName = null;

            try
            {
                // Create a request file.
                requestFileName = GetRequestFileName(commandType, true);
                // Must follow GetRequestFileName with true: it reads the counter that call just
                // stored, so the response name carries the same number.
                string responseFileName = GetResponseFileName(commandType);

                // When the write fails no reply is awaited, and the finally block still tries to
                // delete the request name.
                if (!SetFile(requestFileName, inParam))
                {
                    return BWCErrorId.Error;
                }

                if (commandType == BWCCommandType.AUTHRESULT)
                {
                    // 認証結果を送信するレスポンスファイルだけは、レスポンスファイルがないのでここで終了。
                    return BWCErrorId.Success;
                }

                // Wait for a response file is created.
                string responseText = null;
                AppLogger.Debug(String.Format("Waiting for Response File: {0}", responseFileName));
                DateTime responseBWCTime; //ダミーパラメータ
                DateTime responsePCTime; //ダミーパラメータ
                // Checks run at 0, 500 and so on up to 5000 ms, eleven in all, and Error is
                // returned when the check at 5000 ms still finds no file.
                int waitTime = 0;
                while (!GetResponse(responseFileName, out responseText, out responseBWCTime, out responsePCTime))
                {
                    if (waitTime >= 5000)
                    {
                        return BWCErrorId.Error;
                    }
                    Thread.Sleep(500);
                    waitTime += 500;
                }

                // Analyze the response file.
                return AnalyzeData(responseText, out outparam, commandType);
            }
            catch (Exception e)
            {
                // Any exception from naming, writing, polling or parsing is reported only as
                // Error; nothing is logged here.
                return BWCErrorId.Error;
            }
            finally
            {
                // Deletion errors are swallowed so they cannot replace the value already being
                // returned.
                try
                {
                    if (requestFileName != null)
                    {
                        // Delete a request file.
                        File.Delete(directoryPath + @"\" + requestFileName);
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 指定したコマンドのレスポンス他と非同期でリクエストする
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="inParam"></param>
        /// <returns></returns>
        public BWCErrorId InvokeRequestAsync(BWCCommandType commandType, string[] inParam)
        {
            string requestFileName = null;

            try
            {
                // Create a request file.
                requestFileName = GetRequestFileName(commandType, true);
                // Unlike in InvokeRequest, this name is a full path, because File.Exists and
                // File.Delete use it directly.
                string responseFileName = Path.Combine(directoryPath,GetResponseFileName(commandType));
                {
                    // 以前のレスポンスファイルは消す
                    if (File.Exists(responseFileName))
                    {
                        // A leftover reply with this name is removed so that a later
                        // GetResponseAsync cannot read it as the answer to this request.
                        File.Delete(responseFileName);
                    }
                }

                // The request file is left in place here; GetResponseAsync tries to delete a
                // request file in its finally block.
                if (!SetFile(requestFileName, inParam))
                {
                    return BWCErrorId.Error;
                }
            }
            catch (Exception e)
            {
                return BWCErrorId.Error;
            }
            // Success means only that the request was written; the reply is collected with
            // GetResponseAsync.
            return BWCErrorId.Success;

        }

        /// <summary>
        /// ハンドラーによってBWC側で生成されたレスポンスを取得します
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="outParam"></param>
        /// <returns></returns>
        public BWCErrorId GetResponseAsync(BWCCommandType commandType, out string[] outParam)
        {
            // Uses the same 5000 ms limit as InvokeRequest.
            return GetResponseAsync(commandType, out outParam, 5000);
        }

        /// <summary>
        /// ハンドラーによってBWC側で生成されたレスポンスを取得します
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="outParam"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public BWCErrorId GetResponseAsync(BWCCommandType commandType, out string[] outParam, int timeout)
        {
            DateTime responeBWCTime; //ダミーパラメータ
            DateTime responePCTime; //ダミーパラメータ
            // Discards the two timestamps that the full overload reports.
            return GetResponseAsync(commandType, out outParam, timeout, out responeBWCTime, out responePCTime);
        }

        /// <summary>
        /// ハンドラーによってBWC側で生成されたレスポンスを取得します
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="outParam"></param>
        /// <param name="timeout"></param>
        /// <param name="bwcTime">レスポンスファイルが生成されたBWC時刻</param>
        /// <param name="pcTime">レスポンスファイルが生成されたPC時刻</param>
        /// <returns></returns>
        public BWCErrorId GetResponseAsync(BWCCommandType commandType, out string[] outParam, int timeout, out DateTime bwcTime, out DateTime pcTime)
        {
            string responseFileName = null;
            outParam = null;
            // Callers receive MinValue for both timestamps on timeout or when no reply was read.
            bwcTime = DateTime.MinValue;
            pcTime = DateTime.MinValue;

            try
            {
                // Reads the shared counter, so this call must follow InvokeRequestAsync for the
                // same command with no other new request on this folder in between, or a different
                // number is awaited.
                responseFileName = GetResponseFileName(commandType);
                // Wait for a response file is created.
                string responseText = null;
                bool isResponseFound = false;
                // Polls every 500 ms until the timeout elapses; with 5000 ms that is at most 10
                // checks (at 0 to 4500 ms), and it gives up after the tenth sleep, about 5 s in all.
                int waitInterval = 500;
                int waitTime = 0;
                AppLogger.Debug(String.Format("Waiting for Response File: {0}", responseFileName));
                do
                {
                    if (GetResponse(responseFileName, out responseText, out bwcTime, out pcTime))
                    {
                        isResponseFound = true;
                        break;
                    }
                    else
                    {
                        if (waitTime < timeout)
                        {
                            Thread.Sleep(waitInterval);
                            waitTime += waitInterval;
                            continue;
                        }
                        else
                        {
                            break;
                        }
                    }

                } while (!isResponseFound && waitTime < timeout);

                // NoResponse, rather than Error, separates a timeout from a failure while reading
                // or parsing.
                if (!isResponseFound)
                {
                    AppLogger.Debug(string.Format("BWC Command: GetResponse failed > filename = {0}", responseFileName));
                    return BWCErrorId.NoResponse;
                }

                // Analyze the response file.
                return AnalyzeData(responseText, out outParam, commandType);

            }
            catch (Exception e)
            {
                // Both timestamps keep whatever GetResponse set before the exception.
                return BWCErrorId.Error;
            }
            finally
            {
                // GetRequestFileName with false does not advance the counter; its number comes
                // from a fresh GetCurrentCount scan of the folder. Any deletion error is
                // swallowed.
                try
                {
                    // Delete a request file.※初の問い掛け時のファイルを削除する
                    File.Delete(Path.Combine(directoryPath, GetRequestFileName(commandType, false)));
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Only GetResponseFileName reads this entry; GetRequestFileName derives its number from
        /// the folder, so the next new request overwrites this 0.
        /// </summary>
        public void CleraCounter()
        {
            counters[directoryPath] = 0;
        }

        /// <summary>
        /// CMDパスを変更します。関連付けられたカウンターはリセットされます。
        /// </summary>
        /// <param name="newPath"></param>
        public void ChangeDirectoryPath(string newPath)
        {
            string previousPath = directoryPath;
            // Appends \CMD as the constructor does, so newPath is the base folder and not the CMD
            // folder.
            directoryPath = newPath + @"\CMD";
            // Carries the old path's number to the new path, replacing any value already stored
            // there; an old path with no entry gives 0. The old entry stays in the dictionary.
            counters[directoryPath] = counters.ContainsKey(previousPath) ? counters[previousPath] : 0;
        }

        /// <summary>
        /// 形式→"C:\HDD_B1\BWR012345678"
        /// </summary>
        /// <returns></returns>
        public string GetRamDirectoryPath()
        {
            // GetDirectoryName drops the trailing CMD segment and returns the base folder given to
            // the constructor or ChangeDirectoryPath.
            return Path.GetDirectoryName(this.directoryPath);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The number comes from GetCurrentCount scanning the folder, not from the dictionary; with
        /// newNumber it is advanced and stored for GetResponseFileName. Example: if Res07041 is the
        /// highest file, a new LED request is Req07042 and the counter becomes 42; after 999 the
        /// next is Req07000.
        /// </summary>
        private string GetRequestFileName(BWCCommandType commandType, bool newNumber)
        {
            Int32 number = GetCurrentCount(directoryPath);
            string prefix = null;
            if (newNumber)
            {
                number = number != maxSeqNumber ? ++number : 0;
                counters[directoryPath] = number;
            }

            // An enum value not listed leaves prefix null, so the name is just the three digits.
            switch (commandType)
            {
                case BWCCommandType.USERONETIME:
                    prefix = REQUEST_COMMAND_USERONETIME;
                    break;
                case BWCCommandType.AUTHRESULT:
                    prefix = REQUEST_COMMAND_AUTHRESULT;
                    break;
                case BWCCommandType.SDFORMAT:
                    prefix = REQUEST_COMMAND_SDFORMAT;
                    break;
                case BWCCommandType.RESTART:
                    prefix = REQUEST_COMMAND_RESTART;
                    break;
                case BWCCommandType.ADMINONETIME:
                    prefix = REQUEST_COMMAND_ADMINONETIME;
                    break;
                case BWCCommandType.SYSTEMONETIME:
					prefix = REQUEST_COMMAND_SYSTEMONETIME;
                    break;
                case BWCCommandType.FACTORYDEFAULT:
					prefix = REQUEST_COMMAND_FACTORYDEFAULT;
                    break;
                case BWCCommandType.LED:
                    prefix = REQUEST_COMMAND_LED;
                    break;
                case BWCCommandType.BATTERY:
                    prefix = REQUEST_COMMAND_BATTERYSTATUS;
                    break;
                case BWCCommandType.SETTIME:
                    prefix = REQUEST_COMMAND_TIMESYNC;
                    break;
            }
            return prefix + LeftPaddingZero(number);
        }

        /// <summary>
        /// Reads the dictionary rather than the folder, so it names the reply to the most recent
        /// new request on this path.
        /// </summary>
        private string GetResponseFileName(BWCCommandType commandType)
        {
            Int32 num = counters[directoryPath];
            string prefix = null;

            switch (commandType)
            {
                case BWCCommandType.USERONETIME:
                    prefix = RESPONSE_COMMAND_USERONETIME;
                    break;
                case BWCCommandType.AUTHRESULT:
                    prefix = RESPONSE_COMMAND_AUTHRESULT;
                    break;
                case BWCCommandType.SDFORMAT:
                    prefix = RESPONSE_COMMAND_SDFORMAT;
                    break;
                case BWCCommandType.RESTART:
                    prefix = RESPONSE_COMMAND_RESTART;
                    break;
                case BWCCommandType.ADMINONETIME:
                    prefix = RESPONSE_COMMAND_ADMINONETIME;
                    break;
                case BWCCommandType.SYSTEMONETIME:
					prefix = RESPONSE_COMMAND_SYSTEMONETIME;
                    break;
                case BWCCommandType.FACTORYDEFAULT:
					prefix = RESPONSE_COMMAND_FACTORYDEFAULT;
                    break;
                case BWCCommandType.LED:
                    prefix = RESPONSE_COMMAND_LED;
                    break;
                case BWCCommandType.BATTERY:
                    prefix = RESPONSE_COMMAND_BATTERYSTATUS;
                    break;
                case BWCCommandType.SETTIME:
                    prefix = RESPONSE_COMMAND_TIMESYNC;
                    break;
            }
            return prefix + LeftPaddingZero(num);
        }

        /// <summary>
        /// Writes the parameters to a temporary file and renames it to the request name, so the
        /// request name appears only after the content is complete. Returns false when the
        /// temporary file cannot be written.
        /// </summary>
        private bool SetFile(string fileName, object[] param)
        {
            string sendFile = Path.Combine(directoryPath, fileName);

            // Every request in this folder uses the same temporary name; FileShare.None makes a
            // second writer's open throw, and the catch returns false.
            string tmpFile = Path.Combine(directoryPath, "tmpReq");

            StreamWriter writer = null;


            try
            {
                AppLogger.Debug(String.Format("Create Temporary request file: {0}", tmpFile));
                using (writer = new StreamWriter(new FileStream(tmpFile, FileMode.Create, FileAccess.Write, FileShare.None)))
                {
                    // if the request has no parameter, just create empty file.
                    if (param != null && param.Length > 0)
                    {
                        // Each parameter is written with ToString and followed by the separator,
                        // except the last. A null element throws, and the catch below deletes the
                        // temporary file and returns false.
                        for (int i = 0; i < param.Length; i++)
                        {
                            writer.Write(param[i].ToString());
                            if (i < param.Length - 1)
                            {
                                writer.Write(PARAMETER_SEPARATOR);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("Failed to create TEMPORARY request file. ({0})", e);

                try
                {
                    // Removes a partly written temporary file so it is not left in the folder.
                    File.Delete(tmpFile);
                }
                catch (Exception ex)
                {
                }

                return false;
            }

            try
            {
                // If a system calls a file again just before BWC delete a request file, a sent
                // request command are be deleted by BWC. To prevent this, a system rename a file.
                AppLogger.Debug(String.Format("Rename a request file: {0} -> {1}", tmpFile, sendFile));
                // File.Move throws when a file with the request name already exists; the catch
                // then removes the temporary file.
                File.Move(tmpFile, sendFile);
            }
            catch (Exception e)
            {
                try
                {
                    File.Delete(tmpFile);
                }
                catch
                {
                }
                AppLogger.Error("Failed to rename a request file. ({0}->{1})", e);
            }
            AppLogger.Debug(String.Format("Req file: {0}",sendFile));
            return true;
        }


        /// <summary>
        /// Returns false while the reply is absent or cannot be read, and the polling loops treat
        /// that as not yet available. On success, data holds the whole text and both timestamps are
        /// set.
        /// </summary>
        private bool GetResponse(string fileName, out string data, out DateTime bwcTime, out DateTime pcTime)
        {
            bwcTime = DateTime.MinValue;
            pcTime = DateTime.MinValue;

            string responseFile = directoryPath + @"\" + fileName;

            data = null;

            try
            {
                if (!File.Exists(responseFile))
                {
                    return false;
                }

                // レスポンスが生成された時刻、レスポンスを読み込む瞬間の時刻、この相対時刻を記録する。
                pcTime = DateTime.UtcNow;
                pcTime = pcTime.AddMilliseconds(-250); //250msを引いた値を生成時刻とする。

                using (StreamReader reader = new StreamReader(responseFile))
                {
                    data = reader.ReadToEnd();
                }

                try
                {
                    // Resets cached time zone data so the local last-write time below uses the
                    // current time zone settings.
                    TimeZoneInfo.ClearCachedData();
                    DateTime lastWrittenDate = File.GetLastWriteTime(responseFile);
                    // Copies the fields of the local last-write time into a value marked UTC,
                    // without converting and dropping milliseconds: a write at 10:15:30.750 local
                    // gives 10:15:30 marked UTC.
                    bwcTime = new DateTime(lastWrittenDate.Year, lastWrittenDate.Month, lastWrittenDate.Day, lastWrittenDate.Hour, lastWrittenDate.Minute, lastWrittenDate.Second, DateTimeKind.Utc);
                }
                catch (Exception)
                {
                }

                return true;
            }
            catch (Exception e)
            {
                AppLogger.Error(string.Format("Failed to read Res file. ({0})", responseFile), e);
                return false;
            }
        }

        /// <summary>
        /// The three one-time commands return every field as success; their content is neither
        /// logged nor checked for an error code.
        /// </summary>
        private BWCErrorId AnalyzeData(string response, out string[] outparam, BWCCommandType commandType)
        {
            outparam = null;
            response.Replace("\r\n", "\n");

            string[] fields = response.Split(new char[] { PARAMETER_SEPARATOR });
            switch (commandType)
            {
                case BWCCommandType.USERONETIME:
                case BWCCommandType.ADMINONETIME:
                case BWCCommandType.SYSTEMONETIME:
                    outparam = fields;
                    AppLogger.Debug("Response received: (Success)");
                    return BWCErrorId.Success;
            }

            AppLogger.Debug(String.Format("Response received: {0}", response));

            // The regex only requires two leading digits. The text before the first colon is
            // parsed and cast: 404:text gives (BWCErrorId)404, and 40x:text fails to parse and
            // gives Error. A first field with one digit, such as 5, or an empty reply returns all
            // fields as success.
            if (Regex.IsMatch(fields[0], @"^[0-9][0-9][0-9]*"))
            {
                Int32 rc = 400;
                string errorcd = fields[0].Split(':')[0];

                try
                {
                    rc = Int32.Parse(errorcd);
                }
				catch (Exception e)
                {
                    return BWCErrorId.Error;
                }

                return (BWCErrorId)rc;

            }
            else
            {
                outparam = fields;
                return BWCErrorId.Success;
            }

        }

        /// <summary>
        /// Opens with FileShare.None and closes at once. Any IOException, including another open
        /// handle or a missing file, gives false; other exception types propagate.
        /// </summary>
        private bool IsFileClosed(string filename)
        {
            try
            {
                using (File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    return true;
                }
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every file in the CMD folder whose name starts with Req; tmpReq does not match.
        /// The first failure ends the loop and is swallowed, so later files may remain.
        /// </summary>
        private void DeleteRequestFiles()
        {
            try
            {
                string[] files = Directory.GetFiles(directoryPath, REQUEST_COMMAND_BASENAME + "*");

                foreach (string fname in files)
                {
                    File.Delete(fname);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// D3 pads to three digits, so 7 gives 007 and 999 stays 999, keeping names at eight
        /// characters across the sequence range.
        /// </summary>
        private string LeftPaddingZero(Int32 value)
        {
            return String.Format("{0:D3}", value);
        }

        #endregion

        #region Static functions

        /// <summary>
        /// RAMフォルダが指定された場合に、そのフォルダにアプリケーション固有ののコマンドファイルが存在するか
        /// 判定し、存在する場合はtrueを返します。
        /// ※形式→"C:\HDD_B1\BWR012345678"
        /// </summary>
        /// <param name="ramFolder"></param>
        /// <returns></returns>
        public static bool ContainsApplicationSpecificCommandFileExists(string ramFolder)
        {
            try
            {
                bool result = false;
                // Looks in ramFolder\CMD only for replies to the format, LED, battery and
                // time-sync commands, matched by prefix; request files and one-time replies do not
                // count. A missing folder throws, which gives false.
                string[] commandFiles = Directory.GetFiles(Path.Combine(ramFolder, @"CMD"));
                // Each || skips the remaining scans once a match is found.
                result = result || commandFiles.Any(v => Path.GetFileName(v).StartsWith(BWCCommandExecutor.RESPONSE_COMMAND_SDFORMAT)); //フォーマットコマンド
                result = result || commandFiles.Any(v => Path.GetFileName(v).StartsWith(BWCCommandExecutor.RESPONSE_COMMAND_LED)); //LEDコマンド
                result = result || commandFiles.Any(v => Path.GetFileName(v).StartsWith(BWCCommandExecutor.RESPONSE_COMMAND_BATTERYSTATUS)); //バッテリーコマンド
                result = result || commandFiles.Any(v => Path.GetFileName(v).StartsWith(BWCCommandExecutor.RESPONSE_COMMAND_TIMESYNC)); //時刻同期コマンド

                return result;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// ディレクトリパスからCurrentCountを推定して返します。
        /// </summary>
        /// <param name="cmdDirectoryPath"></param>
        /// <returns></returns>
        private Int32 GetCurrentCount(string cmdDirectoryPath)
        {
            // A missing folder gives 0, so the first new request is 001; an existing empty folder
            // gives 999 below, so it is 000.
            Int32 currentCount = 0;

            if (Directory.Exists(cmdDirectoryPath))
            {
                List<Int32> numbers = new List<int>();

                // The wildcard listing is narrowed by the regex to Req or Res followed by five
                // digits, and characters 5 to 7 hold the sequence. A Req and Res pair with the
                // same number counts once.
                foreach (string file in Directory.GetFiles(cmdDirectoryPath, new string('?', 3 + 5)))
                {
                    string basename = Path.GetFileName(file);
                    if (Regex.IsMatch(basename, @"^(" + RESPONSE_COMMAND_BASENAME + "|" + REQUEST_COMMAND_BASENAME + ")[0-9]{5}$"))
                    {
                        int num;
                        if (int.TryParse(basename.Substring(5, 3), out num) && !numbers.Contains(num))
                        {
                            numbers.Add(num);
                        }
                    }
                }

                if (numbers.Count == 0)
                {
                    currentCount = maxSeqNumber;
                }
                else
                {
                    currentCount = numbers.Max();

                    // 001~999 の途中で始まることも想定
                    if (currentCount == maxSeqNumber && numbers.Count > 1)
                    {
                        numbers.Sort();
                        Int32 current = numbers[numbers.Count - 1];

                        for (int i = numbers.Count - 2; i >= 0; i--)
                        {
                            if (numbers[i] == current - 1)
                            {
                                current = numbers[i];
                                continue;
                            }

                            currentCount = numbers[i];
                            break;
                        }
                    }
                }
            }

            return currentCount;
        }
        #endregion

    }
}
