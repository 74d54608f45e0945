/*
 * Keeps device configuration objects as XML files named after their type, and stages each write in
 * a temporary folder for one serial number before WriteFinal copies it to the destination folder.
 * Every staged or stored file is named prefix_hash.xml, where the hash is the MD5 of the file as
 * stored; for names marked in cipherdic, that is the AES-encrypted form. Load searches the staging
 * folder, then the destination, then the load folder, picks the newest match, decrypts it when
 * needed and deserializes it with the type from typedic. BufferReference takes a snapshot so that
 * a later Write of an unchanged object does nothing. RemoveFileIfSameAsOriginal drops a
 * destination file whose content equals the load folder's copy, and export and import move the
 * same files through zip or .cgz archives using per-thread work folders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Lorvolin.PRIVATRA.ICV.Encryptions;
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.COMMON;
using System.Threading;
using log4net;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.AccessControl;
using System.IO.Compression;
using System.Xml;
using System.Runtime.InteropServices;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// This class concerns about interaction with Xml file system
    /// </summary>
    public class WAPConfigSerializer
    {
        /// <summary>
        /// Folder of the original configuration files; Load searches it last, and
        /// RemoveFileIfSameAsOriginal compares results against its newest copy of each file.
        /// </summary>
        private string loadDir;
        /// <summary>
        /// Staging folder from GetTemporarySettingFolder for the serial number; Write puts hashed
        /// copies here, and WriteFinal copies them on to saveDirFinal.
        /// </summary>
        private string saveDir;
        /// <summary>
        /// Destination folder that WriteFinal fills and DeleteFiles can empty; the "temp"
        /// access-test folder is created in its parent.
        /// </summary>
        private string saveDirFinal;
        /// <summary>
        /// Root of all temporary folders, both staging and per-thread work folders;
        /// DeleteTemporaryFolder removes it as a whole.
        /// </summary>
        private string tempRoot;
        /// <summary>
        /// Maps each file name to the type serialized into it; Load and RemoveFileIfSameAsOriginal
        /// use it to build the deserializer.
        /// </summary>
        private static Dictionary<string, Type> typedic = new Dictionary<string, Type>();
        /// <summary>
        /// Inverse of typedic; the type of any object passed to Write or to export must be a key
        /// here, otherwise the lookup throws.
        /// </summary>
        private static Dictionary<Type, string> filedic = new Dictionary<Type, string>();
        /// <summary>
        /// Marks the files that are stored AES-encrypted; Write and exportSettings encrypt, and
        /// Load and RemoveFileIfSameAsOriginal decrypt, exactly the names marked true.
        /// </summary>
        private static Dictionary<string, bool> cipherdic = new Dictionary<string, bool>();
        /// <summary>
        /// Marks the files ExportSettings keeps when ignoreFlag is false.
        /// </summary>
        private static Dictionary<string, bool> exportdic = new Dictionary<string, bool>();
        /// <summary>
        /// Read only while exportdic is being filled, so the value seen by the first instance (true
        /// as initialised) decides config0.xml for every later instance.
        /// </summary>
        private bool isOfficerInfoUpdating = true;

        /// <summary>
        /// The system temp path plus a fixed folder name; every staging and work folder lies below
        /// it.
        /// </summary>
        private static string GetTemporaryFolder()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BWCConfigTool");
        }

        /// <summary>
        /// With no serial number all instances share the "settings" folder; with one, e.g. "A12",
        /// the folder is settings\A12, so each device gets its own staging area.
        /// </summary>
        public static string GetTemporarySettingFolder(string serialNo)
        {
            if (string.IsNullOrEmpty(serialNo))
            {
                return System.IO.Path.Combine(GetTemporaryFolder(), "settings");
            } else
            {
                return System.IO.Path.Combine(GetTemporaryFolder(), System.IO.Path.Combine("settings", serialNo));
            }
        }

        /// <summary>
        /// Empties the staging folder but keeps the folder itself; any error, a missing folder
        /// included, is swallowed and ends the deletion at that point.
        /// </summary>
        public static void CleanUpTemporaryFolder(string serialNo)
        {
            string fd = GetTemporarySettingFolder(serialNo);
            try
            {
                List<string> files = new List<string>(Directory.GetFiles(fd));
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
                List<string> folders = new List<string>(Directory.GetDirectories(fd));
                foreach (string folder in folders)
                {
                    Directory.Delete(folder, true);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Per-instance snapshots of the serialized form of objects, keyed by type. BufferReference
        /// sets them and Write compares against them; a missing or null entry means Write always
        /// writes.
        /// </summary>
        private Dictionary<Type, Stream> refbuff = new Dictionary<Type, Stream>();

        /// <summary>
        /// Only the staging folder is created here, with the cleanup flag passed on; the load and
        /// destination folders are stored as given. The static tables are filled only while empty,
        /// so every later instance reuses the first fill.
        /// </summary>
        public WAPConfigSerializer(string loadDir, string saveDir, bool cleanup, string serialNo)
        {
            this.loadDir = loadDir;
            this.saveDirFinal = saveDir;
            this.tempRoot = WAPConfigSerializer.GetTemporaryFolder();
            this.saveDir = WAPConfigSerializer.GetTemporarySettingFolder(serialNo);
            UtilFunc.CreateDirectory(this.saveDir, cleanup);

            // The four tables must list the same fifteen names, because Load, Write and WriteFinal
            // index cipherdic and typedic with names taken from one another.
            if (typedic.Count == 0)
            {
                typedic.Add("config0.xml", typeof(LoginInfoConfig));
                typedic.Add("config0a.xml", typeof(LoginInfoAdminConfig));
                typedic.Add("config1.xml", typeof(BasicInformationConfig));
                typedic.Add("config2.xml", typeof(SystemSettingsConfig));
                typedic.Add("config3.xml", typeof(StreamSettingsConfig));
                typedic.Add("config4.xml", typeof(RecordingSettingsConfig));
                typedic.Add("config5.xml", typeof(TimeSettingsConfig));
                typedic.Add("config6.xml", typeof(NetworkSettingsConfig));
                typedic.Add("config7.xml", typeof(WirelessSettingsConfig));
                typedic.Add("config8.xml", typeof(ServerSettingsConfig));
                typedic.Add("config9.xml", typeof(ProtocolSettingsConfig));
                typedic.Add("config10.xml", typeof(CameraSettingsConfig));
                typedic.Add("config30.xml", typeof(DeviceSettingsConfig));
                typedic.Add("config31.xml", typeof(OperatingInformationReader));
                typedic.Add("config40.xml", typeof(UEMS2Config));
            }

            if (filedic.Count == 0)
            {
                filedic.Add(typeof(LoginInfoConfig), "config0.xml");
                filedic.Add(typeof(LoginInfoAdminConfig), "config0a.xml");
                filedic.Add(typeof(BasicInformationConfig), "config1.xml");
                filedic.Add(typeof(SystemSettingsConfig), "config2.xml");
                filedic.Add(typeof(StreamSettingsConfig), "config3.xml");
                filedic.Add(typeof(RecordingSettingsConfig), "config4.xml");
                filedic.Add(typeof(TimeSettingsConfig), "config5.xml");
                filedic.Add(typeof(NetworkSettingsConfig), "config6.xml");
                filedic.Add(typeof(WirelessSettingsConfig), "config7.xml");
                filedic.Add(typeof(ServerSettingsConfig), "config8.xml");
                filedic.Add(typeof(ProtocolSettingsConfig), "config9.xml");
                filedic.Add(typeof(CameraSettingsConfig), "config10.xml");
                filedic.Add(typeof(DeviceSettingsConfig), "config30.xml");
                filedic.Add(typeof(OperatingInformationReader), "config31.xml");
                filedic.Add(typeof(UEMS2Config), "config40.xml");
            }
            if (cipherdic.Count == 0)
            {
                cipherdic.Add("config0.xml", true);
                cipherdic.Add("config0a.xml", true);
                cipherdic.Add("config1.xml", false);
                cipherdic.Add("config2.xml", true);
                cipherdic.Add("config3.xml", true);
                cipherdic.Add("config4.xml", false);
                cipherdic.Add("config5.xml", false);
                cipherdic.Add("config6.xml", true);
                cipherdic.Add("config7.xml", true);
                cipherdic.Add("config8.xml", true);
                cipherdic.Add("config9.xml", true);
                cipherdic.Add("config10.xml", false);
                cipherdic.Add("config30.xml", true);
                cipherdic.Add("config31.xml", true);
                cipherdic.Add("config40.xml", true);
            }
            if (exportdic.Count == 0)
            {
                exportdic.Add("config0.xml", isOfficerInfoUpdating);
                exportdic.Add("config0a.xml", true);
                exportdic.Add("config1.xml", false);
                exportdic.Add("config2.xml", true);
                exportdic.Add("config3.xml", true);
                exportdic.Add("config4.xml", true);
                exportdic.Add("config5.xml", true);
                exportdic.Add("config6.xml", true);
                exportdic.Add("config7.xml", true);
                exportdic.Add("config8.xml", true);
                exportdic.Add("config9.xml", true);
                exportdic.Add("config10.xml", true);
                exportdic.Add("config30.xml", true);
                exportdic.Add("config31.xml", false);
                exportdic.Add("config40.xml", true);
            }
        }

        /// <summary>
        /// This and the three folders below end in the current managed thread id, e.g. work\7, so
        /// threads working at the same time keep their temporary files apart.
        /// </summary>
        private static string getWorkFolderForEncryption()
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(GetTemporaryFolder(), "work"), Thread.CurrentThread.ManagedThreadId.ToString());
        }

        private static string getWorkFolderForDecryption()
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(GetTemporaryFolder(), "work2"), Thread.CurrentThread.ManagedThreadId.ToString());
        }

        public static string getWorkFolderForImport()
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(GetTemporaryFolder(), "ConfigImport"), Thread.CurrentThread.ManagedThreadId.ToString());
        }

        public static string getWorkFolderForExport()
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(GetTemporaryFolder(), "ConfigExport"), Thread.CurrentThread.ManagedThreadId.ToString());
        }

        /// <summary>
        /// Closes any earlier snapshot for the object's type first. With clear true the entry is
        /// left null, so the next Write for that type always writes; otherwise a fresh snapshot is
        /// stored. A null obj or a serialization failure returns Error.
        /// </summary>
        public WAPErrorID BufferReference(Object obj, bool clear)
        {
            if (obj == null)
            {
                return WAPErrorID.Error;
            }

            try
            {
                Type type = obj.GetType();

                if (refbuff.ContainsKey(type) && refbuff[type] != null)
                {
                    refbuff[type].Close();
                    refbuff[type] = null;
                }

                if (!clear)
                {
                    // The object is serialized under a lock on itself, so this waits for any other
                    // holder of that lock.
                    lock (obj)
                    {
                        MemoryStream ms = new MemoryStream();
                        XmlSerializer serializer = new XmlSerializer(type);
                        XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
                        // An empty prefix mapped to the empty namespace drops the xmlns
                        // declarations; Write serializes the same way, so an unchanged object
                        // gives identical bytes.
                        noNamespaces.Add(string.Empty, string.Empty);
                        serializer.Serialize(ms, obj, noNamespaces);
                        // The stream stays open and positioned at its end; Write seeks it back to
                        // the start before comparing.
                        refbuff[type] = ms;
                    }
                }
            }
            catch (Exception ex)
            {
                return WAPErrorID.Error;
            }

            return WAPErrorID.Success;
        }

        /// <summary>
        /// Serializes obj and returns Success without touching any file when the bytes equal the
        /// BufferReference snapshot; otherwise it replaces the staged copy with a new
        /// prefix_hash.xml file. The plain and encrypted intermediate files live in the per-thread
        /// work folder and are removed in finally whatever the outcome, and failures are logged as
        /// Error_SetConfigFile_WriteError.
        /// </summary>
        public WAPErrorID Write(Object obj)
        {
            WAPErrorID result = WAPErrorID.Success;
            string file = null;
            string fileForMD5 = null;
            string fileForHavingMD5 = null;
            string fileForHavingMD5Partly = null;

            try
            {
                // The object's type must be a filedic key; e.g. a TimeSettingsConfig maps to
                // config5.xml, which names the work file and the staged prefix.
                string filename = filedic[obj.GetType()];

                // The work file created below grants the World SID full control.
                FileSecurity fSecurity = new FileSecurity();
                FileSystemAccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow);
                fSecurity.AddAccessRule(rule);

                string fdworkForEncyption = WAPConfigSerializer.getWorkFolderForEncryption();
                UtilFunc.CreateDirectory(fdworkForEncyption, true);

                file = System.IO.Path.Combine(fdworkForEncyption, filename);

                {
                    {
                        bool same = false;
                        Type type = obj.GetType();
                        using (MemoryStream ms = new MemoryStream())
                        {
                            XmlSerializer serializer = new XmlSerializer(type);
                            XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
                            noNamespaces.Add(string.Empty, string.Empty);
                            serializer.Serialize(ms, obj, noNamespaces);
                            // Bytes are compared only when a snapshot exists and has the same
                            // length, since a different length already means a change.
                            if (refbuff.ContainsKey(type) && refbuff[type] != null && refbuff[type].Length == ms.Length)
                            {
                                // The comparison runs in 64 KiB chunks: a 70,000-byte document is
                                // read as 65,536 bytes and then 4,464, and the short read ends the
                                // loop, as does the first byte that differs.
                                byte[] bufNew = new byte[65536];
                                byte[] bufOld = new byte[65536];
                                int len1 = 0;
                                same = true;
                                refbuff[type].Seek(0, SeekOrigin.Begin);
                                ms.Seek(0, SeekOrigin.Begin);
                                do
                                {
                                    len1 = ms.Read(bufNew, 0, bufNew.Length);
                                    // Both streams are in memory and have equal length, so this
                                    // read returns the same count as the read from the new stream.
                                    refbuff[type].Read(bufOld, 0, bufOld.Length);
                                    for (int i = 0; i < len1; i++)
                                    {
                                        if (bufNew[i] != bufOld[i])
                                        {
                                            same = false;
                                            break;
                                        }
                                    }
                                } while (same && len1 == bufNew.Length);
                            }
                            // Every older staged copy with the same prefix, e.g. config5_*.xml for
                            // config5.xml, is deleted first, so the staging folder holds at most
                            // one copy per file.
                            if (!same)
                            {
                                // config*_*.xml file is deleted
                                foreach (string f in Directory.GetFiles(this.saveDir, filename.Substring(0, filename.Length - 4) + "_*.xml"))
                                {
                                    File.Delete(f);
                                }
                                // The plain XML goes to the work folder only; saveDir receives the
                                // hashed copy further down.
                                using (Stream bw = System.IO.File.Create(file, 10240, FileOptions.WriteThrough, fSecurity))
                                {
                                    ms.WriteTo(bw);
                                }
                            }
                            else
                            {
                                // Returning here still runs finally, which deletes the work file
                                // only if one exists.
                                return WAPErrorID.Success;
                            }

                        }
                    }
                }

                // The hash and the staged copy come from the file in its stored form: the plain
                // XML, or the encrypted file when cipherdic marks the name.
                fileForHavingMD5 = file;

                if (cipherdic[filename])
                {
                    // file is already a full path, so the encrypted copy is named file + ".e.tmp"
                    // in the same work folder.
                    fileForHavingMD5Partly = System.IO.Path.Combine(fdworkForEncyption, file + ".e.tmp");
                    System.IO.Directory.CreateDirectory(fdworkForEncyption);
                    if (AesEncryption.EncodeAesFile(file, fileForHavingMD5Partly) < 0)
                    {
                        // A negative result from the encoder becomes an exception, so the catch
                        // logs it and returns the write error.
                        throw new Exception("");
                    }
                    fileForHavingMD5 = fileForHavingMD5Partly;
                }

                {
                    // MD5 gives 16 bytes, which "x2" writes as 32 lowercase hex digits.
                    byte[] hash = new byte[0];
                    using (FileStream stream1 = new FileStream(fileForHavingMD5, FileMode.Open, FileAccess.Read))
                    {
                        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                        hash = md5.ComputeHash(stream1);
                        md5.Clear();
                    }

                    StringBuilder builder = new StringBuilder();
                    foreach (byte hexdigit in hash)
                    {
                        builder.Append(hexdigit.ToString("x2"));
                    }

                    // The last four characters, ".xml", are cut off and the hash inserted:
                    // config5.xml with hash h becomes config5_h.xml, so the same stored content
                    // always gets the same name.
                    String secondFilename = filename.Substring(0, filename.Length - 4) + "_" + builder.ToString() + ".xml";
                    String secondPath = System.IO.Path.Combine(this.saveDir, secondFilename);
                    // Overwrites a staged file of the same name; copies with other hashes were
                    // deleted above.
                    System.IO.File.Copy(fileForHavingMD5, secondPath, true);
                }

            }
            catch (Exception e)
            {
                AppLogger.Error(string.Format("Failed to write {0}.", filedic[obj.GetType()]), e);
                result = WAPErrorID.Error_SetConfigFile_WriteError;
            }
            finally
            {
                // Both work files are deleted on success and failure alike; the only output that
                // remains is the copy in saveDir.
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch { }
                }
                if (File.Exists(fileForHavingMD5Partly))
                {
                    try
                    {
                        File.Delete(fileForHavingMD5Partly);
                    }
                    catch { }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies this instance's staging folder to its destination and compares each copy against
        /// loadDir.
        /// </summary>
        public WAPErrorID WriteFinal()
        {
            return WAPConfigSerializer.WriteFinal(this.saveDir, this.saveDirFinal, this.loadDir);
        }

        /// <summary>
        /// The access test and the copy loop each set the write error on failure, so Success means
        /// both passed. Every file in source is copied, not only those written during this session.
        /// </summary>
        public static WAPErrorID WriteFinal(string source, string destination, string lLoadDir)
        {
            WAPErrorID result = WAPErrorID.Success;
            String pathstr = "";
            try
            {
                // access test
                try
                {
                    // destination must contain a path separator; otherwise LastIndexOfAny returns -1,
                    // Substring throws and the access-test catch below logs the failure and sets the
                    // write error, after which the copy still runs.
                    String path = destination.Substring(0, destination.LastIndexOfAny(new char[] { '\\', '/' })) + "\\temp";
                    pathstr = path;
                    try
                    {
                        // Removes a leftover temp folder first; a non-recursive delete succeeds
                        // only on an empty folder, and any failure here is ignored.
                        System.IO.Directory.Delete(path);
                    }
                    catch { }
                    // Creating and deleting a folder beside destination tests write access; e.g.
                    // destination C:\cam\cfg gives C:\cam\temp.
                    System.IO.Directory.CreateDirectory(path);
                    System.IO.Directory.Delete(path);
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to create and delete a directory in BWC configuration folder.\n{0}", pathstr, e));
                    result = WAPErrorID.Error_SetConfigFile_WriteError;
                }

                // actual writing
                try
                {
                    List<String> files = new List<String>(Directory.GetFiles(source));
                    foreach (String file in files)
                    {
                        // pathstr always names the item being handled, so the log message shows
                        // where a failure happened.
                        pathstr = file;
                        // Takes the prefix before the last underscore, e.g. config5 for
                        // config5_<hash>.xml; destination files with that prefix are deleted
                        // before the copy, so the destination also holds one copy per file.
                        string filename = getMainConfigName(System.IO.Path.GetFileName(file));
                        if (!string.IsNullOrEmpty(filename))
                        {
                            // config*_*.xml file is deleted
                            foreach (string f in Directory.GetFiles(destination, filename + "_*.xml"))
                            {
                                File.Delete(f);
                            }
                        }
                        string pathFinal = System.IO.Path.Combine(destination, System.IO.Path.GetFileName(file));
                        System.IO.File.Copy(file, pathFinal, true);

                        // Adding ".xml" back gives the table key; a staged name whose prefix is
                        // not a table name, e.g. one with no underscore, raises a lookup exception
                        // that ends the loop with the write error.
                        filename = filename + ".xml";
                        // After the copy, the destination file is deleted again when its content
                        // equals the newest original in lLoadDir, so only real changes stay in the
                        // destination.
                        RemoveFileIfSameAsOriginal(filename, destination, lLoadDir, cipherdic[filename], typedic[filename]);
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to write to BWC {0}.\n{1}", pathstr, e));
                    result = WAPErrorID.Error_SetConfigFile_WriteError;
                }
            }
            catch (Exception e)
            {
                AppLogger.Error(string.Format("Failed to write to BWC {0}.\n{1}", pathstr, e));
                result = WAPErrorID.Error_SetConfigFile_WriteError;
            }

            return result;
        }

        /// <summary>
        /// For "config30_1234.xml" the last underscore is at index 8, giving "config30"; a name
        /// with no underscore (index -1) or with its only underscore at index 0 gives "".
        /// </summary>
        private static String getMainConfigName(string name)
        {
            //          config30_1234.xml
            int idx = name.LastIndexOf('_');
            String ret = "";
            if (0 < idx && idx < name.Length)
            {
                ret = name.Substring(0, idx);
            }
            return ret;
        }

        /// <summary>
        /// A false flag passes null for that folder, and the static overload then skips it.
        /// </summary>
        public WAPErrorID DeleteFiles(bool isForTemp, bool isForBWC)
        {
            return WAPConfigSerializer.DeleteFiles(isForTemp ? saveDir : null, isForBWC ? saveDirFinal : null);
        }

        /// <summary>
        /// Each stage logs its own failure and sets the write error without stopping the later
        /// stages. The destination folder loses only its files, while the temp folder loses its
        /// files and subfolders; neither folder itself is removed.
        /// </summary>
        public static WAPErrorID DeleteFiles(string pathTemp, string pathBWC)
        {
            WAPErrorID result = WAPErrorID.Success;
            // access test
            String pathstr = "";
            if (pathBWC != null)
            {
                try
                {
                    // Same write-access test as in WriteFinal: a "temp" folder is created and
                    // deleted beside pathBWC.
                    String path = pathBWC.Substring(0, pathBWC.LastIndexOfAny(new char[] { '\\', '/' })) + "\\temp";
                    pathstr = path;
                    try
                    {
                        System.IO.Directory.Delete(path);
                    }
                    catch { }
                    System.IO.Directory.CreateDirectory(path);
                    System.IO.Directory.Delete(path);
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to create and delete a directory in BWC configuration folder = {0}.\n{1}", pathstr, e));
                    result = WAPErrorID.Error_SetConfigFile_WriteError;
                }
            }

            if (pathBWC != null)
            {
                try
                {
                    List<string> files = new List<string>(Directory.GetFiles(pathBWC));
                    foreach (string file in files)
                    {
                        // The assignment inside the call keeps pathstr on the file being deleted,
                        // for the log message.
                        File.Delete(pathstr = file);
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to delete a file in BWC = {0}.\n{1}", pathstr, e));
                    result = WAPErrorID.Error_SetConfigFile_WriteError;
                }
            }

            if (pathTemp != null)
            {
                try
                {
                    List<string> files = new List<string>(Directory.GetFiles(pathTemp));
                    foreach (string file in files)
                    {
                        pathstr = file;
                        File.Delete(file);
                    }
                    List<string> folders = new List<string>(Directory.GetDirectories(pathTemp));
                    foreach (string folder in folders)
                    {
                        Directory.Delete(pathstr = folder, true);
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to delete a file in temporary configuration folder = {0}.\n{1}", pathstr, e));
                    result = WAPErrorID.Error_SetConfigFile_WriteError;
                }
            }

            return result;
        }

        /// <summary>
        /// Removes the whole temp root, including the staging folders of every serial number and
        /// all work folders. Only DirectoryNotFoundException is caught and logged; any other
        /// exception, e.g. from a file still open, reaches the caller.
        /// </summary>
        public void DeleteTemporaryFolder()
        {
            try
            {
                Directory.Delete(this.tempRoot, true);
            }
            catch (DirectoryNotFoundException e)
            {
                AppLogger.Error(string.Format("Failed to delete a file in temporary configuration folder = {0}.\n{1}", tempRoot, e));
            }
        }

        /// <summary>
        /// Tells whether anything remains to write. With anyChanges false, the result is true only
        /// when staging holds files; with anyChanges true, it is also true when the destination
        /// already holds files. Any error while listing, such as a missing folder, gives false.
        /// </summary>
        public bool ConfigurationUpdated(bool anyChanges)
        {
            bool result = false;

            // access test
            try
            {
                // Same access test as in WriteFinal, but its outcome is only logged and never
                // changes the result.
                String path = this.saveDirFinal.Substring(0, this.saveDirFinal.LastIndexOfAny(new char[] { '\\', '/' })) + "\\temp";
                try
                {
                    System.IO.Directory.Delete(path);
                }
                catch { }
                try
                {
                    System.IO.Directory.CreateDirectory(path);
                    System.IO.Directory.Delete(path);
                }
                catch (Exception e)
                {
                    AppLogger.Error(string.Format("Failed to create and delete a directory in BWC configuration folder.\n{0}", e));
                }
            }
            catch { }

            try
            {
                List<string> stagedFiles = new List<string>(Directory.GetFiles(this.saveDir));
                stagedFiles = stagedFiles.ConvertAll<string>(delegate(string v) { return System.IO.Path.GetFileName(v); });
                List<string> deviceFiles = new List<string>(Directory.GetFiles(this.saveDirFinal));
                deviceFiles = deviceFiles.ConvertAll<string>(delegate(string v) { return System.IO.Path.GetFileName(v); });
                if (!anyChanges)
                {
                    if (stagedFiles.Count > 0)
                    {
                        result = true;
                    }
                }
                if (anyChanges)
                {
                    if (stagedFiles.Count > 0 || deviceFiles.Count > 0)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.Error(string.Format("Failed to find BWC.\n{0}", e));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same as Load(filename, false), so staged copies come first.
        /// </summary>
        public object Load(string filename)
        {
            return this.Load(filename, false);
        }

        /// <summary>
        /// filename is a table key such as config5.xml. With loadOriginalConfigOnly the search
        /// covers saveDirFinal and then loadDir; otherwise it covers saveDir, saveDirFinal and
        /// loadDir, and the first folder with any match wins. The result is the deserialized
        /// object, or null when nothing is found or any step fails.
        /// </summary>
        public object Load(string filename, bool loadOriginalConfigOnly)
        {
            object result = null;
            Stream stream = null;
            string work = null;
            string fileDecipherd = null;

            try
            {
                List<string> files = null;
                if (loadOriginalConfigOnly)
                {
                    try
                    {
                        // A missing folder makes GetFiles throw; this is swallowed so the next
                        // folder is tried.
                        files = new List<string>(Directory.GetFiles(this.saveDirFinal, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                    }catch (Exception){ }
                    if ((files == null || files.Count == 0) && Directory.Exists(this.loadDir)){
                        files = new List<string>(Directory.GetFiles(this.loadDir, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                    }
                }
                else
                {
                    try
                    {
                        files = new List<string>(Directory.GetFiles(this.saveDir, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                    }
                    catch (Exception) { }
                    if ((files == null || files.Count == 0)) {
                        if (Directory.Exists(this.saveDirFinal))
                        {
                            try
                            {
                                files = new List<string>(Directory.GetFiles(this.saveDirFinal, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                            }
                            catch (Exception){ }
                        }
                    }
                    if ((files == null || files.Count == 0)) {
                        if (Directory.Exists(this.loadDir))
                        {
                            files = new List<string>(Directory.GetFiles(this.loadDir, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                        }
                    }
                }
                // When no searched folder existed, files stays null and an empty array is used, so
                // the result is null.
                string[] fileArray = files != null ? files.ToArray() : new string[0];
                if (fileArray.Length > 0)
                {
                    // Picks the newest copy by last write time, with ties keeping the earlier
                    // entry; e.g. copies written at 10:00, 10:05 and 10:02 give the 10:05 one.
                    string file = fileArray[0];
                    DateTime fileDate = File.GetLastWriteTime(file);
                    if (fileArray.Length > 1) // default = index 0
                    {
                        for (int i = 1; i < fileArray.Length; i++)
                        {
                            string fileTmp = fileArray[i];
                            if (fileDate < File.GetLastWriteTime(fileTmp))
                            {
                                fileDate = File.GetLastWriteTime(fileTmp);
                                file = fileTmp;
                            }
                        }
                    }

                    if (cipherdic[filename])
                    {
                        work = WAPConfigSerializer.getWorkFolderForDecryption();
                        // The decrypted copy goes to the per-thread work2 folder, e.g.
                        // work2\7\config5.xml.d.tmp; a leftover from an earlier call is deleted
                        // first.
                        fileDecipherd = System.IO.Path.Combine(work, filename) + ".d.tmp";
                        UtilFunc.CreateDirectory(work, false);
                        if (File.Exists(fileDecipherd))
                        {
                            try
                            {
                                File.Delete(fileDecipherd);
                            }
                            catch { }
                        }
                        if (AesEncryption.DecodeAesFile(file, fileDecipherd) < 0)
                        {
                            // A negative decoder result becomes an exception, which makes Load
                            // return null.
                            throw new Exception("");
                        }
                        file = fileDecipherd;
                    }

                    stream = File.Open(file, FileMode.Open, FileAccess.Read);
                    // The deserializer uses the type typedic gives for this name, so filename must
                    // be a key there as well as in cipherdic.
                    XmlSerializer deserializer = new XmlSerializer(WAPConfigSerializer.typedic[filename]);
                    result = deserializer.Deserialize(stream);
                } else if (!string.IsNullOrEmpty(work))
                {
                    AppLogger.Error(string.Format("XML file is not found: {0}>{1}", work, filename));
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                // The stream is closed and the decrypted file deleted in every case, so no
                // decrypted copy stays in the work folder.
                if (stream != null)
                {
                    try
                    {
                        stream.Close();
                        stream.Dispose();
                    }
                    catch { }
                    stream = null;
                }
                if (File.Exists(fileDecipherd))
                {
                    try
                    {
                        File.Delete(fileDecipherd);
                    }
                    catch { }
                }
            }

            return result;
        }


        /// <summary>
        /// Only objects whose type maps to a file marked exportable are written, unless ignoreFlag
        /// is set, which exports every non-null object. The result is that of the inner export:
        /// false when the archive was not written.
        /// </summary>
        public bool ExportSettings(String targetPath, List<object> listAllObj, bool ignoreFlag, List<KeyValuePair<Type, string>> listExclude)
        {
            bool result = true;
            List<object> listObj = new List<object>();
            foreach (object obj in listAllObj)
            {
                // Null entries are skipped even when ignoreFlag is set.
                if (obj != null)
                {
                    Type type = obj.GetType();
                    if (ignoreFlag || (WAPConfigSerializer.filedic.ContainsKey(type)
                        && WAPConfigSerializer.exportdic.ContainsKey(WAPConfigSerializer.filedic[type])
                            && WAPConfigSerializer.exportdic[WAPConfigSerializer.filedic[obj.GetType()]]
                        )
                        )
                    {
                        listObj.Add(obj);
                    }
                }
            }
            result = this.exportSettings(targetPath, listObj, listExclude);
            return result;
        }

        /// <summary>
        /// Writes each object to the per-thread export folder under its plain table name, strips
        /// excluded nodes, encrypts marked files in place, then archives the folder into
        /// targetPath. Any exception gives false, and the work folder is emptied and removed in
        /// every case.
        /// </summary>
        private bool exportSettings(String targetPath, List<object> listObj, List<KeyValuePair<Type, string>> listExclude)
        {
            Stream stream = null;
            string fd = null;
            string pathOrig = null;
            string pathEncrypted = null;
            try
            {
                FileSecurity fSecurity = new FileSecurity();
                DirectorySecurity dSecurity = new DirectorySecurity();
                FileSystemAccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow);
                fSecurity.AddAccessRule(rule);
                dSecurity.AddAccessRule(rule);

                fd = WAPConfigSerializer.getWorkFolderForExport();
                UtilFunc.CreateDirectory(fd, true); // for zip file

                foreach (object obj in listObj)
                {
                    // Here the file carries no hash suffix, e.g. config5.xml; ImportSettings adds
                    // the hash when it stages the file.
                    String file = System.IO.Path.Combine(fd, WAPConfigSerializer.filedic[obj.GetType()]);
                    {
                        stream = System.IO.File.Create(file, 10240, FileOptions.WriteThrough, fSecurity);
                        XmlSerializer serializer = new XmlSerializer(obj.GetType());
                        // This serializes with default namespaces, unlike Write, so the bytes can
                        // differ from a staged file of the same object.
                        serializer.Serialize(stream, obj);
                        // stream keeps the last handle, so finally can close it if serialization
                        // throws.
                        stream.Close();

                        if (listExclude != null)
                        {
                            // listExclude pairs a type with an XPath expression; every node the
                            // expression selects in that type's file is removed from its parent,
                            // and the file is saved again before any encryption.
                            List<KeyValuePair<Type, String>> listExcludeForType = listExclude.FindAll(
                                delegate(KeyValuePair<Type, String> v)
                                {
                                    return v.Key.Equals(obj.GetType());
                                }
                            );
                            if (listExcludeForType.Count > 0)
                            {
                                XmlDocument xdoc = new XmlDocument();
                                xdoc.Load(file);
                                foreach (KeyValuePair<Type, String> kvPair in listExcludeForType)
                                {
                                    XmlNodeList nl = xdoc.SelectNodes(kvPair.Value);
                                    for (int i = 0; i < nl.Count; i++)
                                    {
                                        nl.Item(i).ParentNode.RemoveChild(nl.Item(i));
                                    }
                                }
                                xdoc.Save(file);
                            }
                        }
                    }

                    // The file is encrypted to name.tmp, the plain file deleted and the encrypted
                    // one given its name, so the archive holds only the encrypted form of marked
                    // files.
                    if (cipherdic[WAPConfigSerializer.filedic[obj.GetType()]])
                    {
                        pathOrig = file;
                        pathEncrypted = System.IO.Path.Combine(fd, WAPConfigSerializer.filedic[obj.GetType()] + ".tmp");
                        if (AesEncryption.EncodeAesFile(pathOrig, pathEncrypted) < 0)
                        {
                            throw new Exception("");
                        }
                        System.IO.File.Delete(pathOrig);
                        System.IO.File.Move(pathEncrypted, System.IO.Path.Combine(fd, WAPConfigSerializer.filedic[obj.GetType()]));
                    }
                }

                // Zip all files in the folder
                if (Path.GetExtension(targetPath) == ".cgz")
                {
                    // A ".cgz" target goes to MGZip.Compress, whose result is returned directly;
                    // the extension check is an exact comparison, so ".CGZ" takes the zip branch.
                    return MGZip.Compress(fd, targetPath);
                }
                else
                {
                    // create zip file in UTF-8 to be read on Windows 7
                    String bkFile = "";
                    // Passed as the encoding for entry names in the zip archive.
                    Encoding encUTF8 = Encoding.GetEncoding("UTF-8");

                    // An existing target is renamed to target.bk while zipping, moved back if
                    // CreateFromDirectory throws, and deleted after success, so a failed zip
                    // leaves the previous archive in place.
                    if (File.Exists(targetPath))
                    {
                        bkFile = targetPath + ".bk";
                    }

                    if (bkFile.Length > 0 && File.Exists(bkFile))
                    {
                        File.Delete(bkFile);
                    }
                    if (bkFile.Length > 0)
                    {
                        File.Move(targetPath, bkFile);
                    }
                    try
                    {
                        // With includeBaseDirectory false the files sit at the archive root, where
                        // ImportSettings reads them after extraction.
                        System.IO.Compression.ZipFile.CreateFromDirectory(fd, targetPath, System.IO.Compression.CompressionLevel.Optimal, false, encUTF8);
                    }
                    catch (Exception eee)
                    {
                        File.Move(bkFile, targetPath);
                        throw eee;
                    }
                    if (bkFile.Length > 0 && File.Exists(bkFile))
                    {
                        File.Delete(bkFile);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    try
                    {
                        stream.Close();
                        stream.Dispose();
                    }
                    catch { }
                    stream = null;
                }

                // Runs after either return above, so the export folder never outlives the call.
                UtilFunc.DeleteDirectoryContents(fd);
                UtilFunc.DeleteDirectory(fd);
            }
        }
        
        /// <summary>
        /// Clears the staging folder first and fails when that fails, so the archive's files
        /// replace all staged changes instead of adding to them.
        /// </summary>
        public bool ImportSettings(string cfgFile)
        {
            if (this.DeleteFiles(true, false) != WAPErrorID.Success)
            {
                return false;
            }
            return WAPConfigSerializer.ImportSettings(WAPConfigSerializer.getWorkFolderForImport(), this.saveDir, cfgFile, this.loadDir);
        }

        /// <summary>
        /// Extracts the archive into targetPath, drops config1.xml, and stages every other file
        /// under its hashed name in lSaveDir for Load and WriteFinal. Any failure gives false, and
        /// targetPath is emptied and removed in every case.
        /// </summary>
        public static bool ImportSettings(String targetPath, string lSaveDir, string cfgFile, string lLoadDir)
        {
            bool result = true;
            try
            {
                UtilFunc.CreateDirectory(targetPath, true);
                if (Path.GetExtension(cfgFile) == ".cgz")
                {
                    // A false result from MGZip.Decompress returns false, and finally still cleans
                    // up.
                    if (!MGZip.Decompress(cfgFile, targetPath))
                    {
                        return false;
                    }
                }
                else
                {
                    ZipFile.ExtractToDirectory(cfgFile, targetPath, Encoding.GetEncoding("UTF-8"));
                }
                List<String> files = new List<String>(Directory.GetFiles(targetPath));
                foreach (String file in files)
                {
                    // config1.xml is never imported; exportdic also marks it false.
                    if (file.EndsWith("config1.xml"))
                    {
                        File.Delete(file);
                    }
                    else
                    {
                        FileSecurity fSecurity = new FileSecurity();
                        FileSystemAccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow);
                        fSecurity.AddAccessRule(rule);

                        // The hash covers the file exactly as extracted, which for marked names is
                        // already encrypted, so it matches how Write names staged files and Load
                        // can decrypt it.
                        FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                        byte[] hash = md5.ComputeHash(fs);
                        md5.Clear();
                        fs.Close();

                        StringBuilder builder = new StringBuilder();
                        foreach (byte hexdigit in hash)
                        {
                            builder.Append(hexdigit.ToString("x2"));
                        }

                        string filename = System.IO.Path.GetFileName(file);
                        // E.g. config5.xml becomes config5_<32 hex digits>.xml, replacing any
                        // staged file of that exact name.
                        String secondFilename = filename.Substring(0, filename.Length - 4) + "_" + builder.ToString() + ".xml";
                        String secondPath = System.IO.Path.Combine(lSaveDir, secondFilename);
                        System.IO.File.Copy(file, secondPath, true);
                        try
                        {
                            // The staged copy grants the World SID full control where the platform
                            // supports it; PlatformNotSupportedException is ignored.
                            System.IO.File.SetAccessControl(secondPath, fSecurity);
                        }
                        catch (PlatformNotSupportedException) { }
                        // Each extracted file is deleted once it is staged.
                        System.IO.File.Delete(file);
                    }
                }
            }
            catch (Exception e)
            {
                result = false;
            }
            finally
            {
                UtilFunc.DeleteDirectoryContents(targetPath);
                UtilFunc.DeleteDirectory(targetPath);
            }

            return result;
        }

        /// <summary>
        /// Uses the destination folder and this instance's loadDir; filename must be a key in both
        /// cipherdic and typedic.
        /// </summary>
        public bool RemoveFileIfSameAsOriginal(string filename)
        {
            return WAPConfigSerializer.RemoveFileIfSameAsOriginal(filename, this.saveDirFinal, this.loadDir, WAPConfigSerializer.cipherdic[filename], WAPConfigSerializer.typedic[filename]);
        }

        /// <summary>
        /// Returns false when either folder has no copy of this file or on any error. Otherwise it
        /// finds the newest copy in lsaveDir, deleting each copy that a newer one replaces during
        /// the search, and deletes that newest copy as well when its re-serialized content equals
        /// that of the newest original. Returns true also when nothing was deleted.
        /// </summary>
        public static bool RemoveFileIfSameAsOriginal(string filename, string lsaveDir, string lloadDir, bool needDecrypt, Type tp)
        {
            string work = null;
            string fileTempFromLoad = null;
            string fileDecipherd = null;
            string fileOrigAESDecipherd = null;
            try
            {
                List<string> files = null;
                List<string> filesOrig = null;
                // A missing folder makes either lookup throw, which the catch turns into false.
                files = new List<string>(Directory.GetFiles(lsaveDir, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                filesOrig = new List<string>(Directory.GetFiles(lloadDir, filename.Substring(0, filename.Length - 4) + "_*.xml"));
                if (files.Count <= 0)
                {
                    return false;
                }
                if (filesOrig.Count <= 0)
                {
                    return false;
                }

                // While the newest copy in lsaveDir is found, the copy held so far is deleted each
                // time a newer one replaces it; a copy that is not newer than the one held is only
                // skipped, so more than one copy can remain afterwards.
                string[] fileArray = files.ToArray();
                string file = fileArray[0];
                DateTime fileDate = File.GetLastWriteTime(file);
                if (fileArray.Length > 1)
                {
                    for (int i = 1; i < fileArray.Length; i++)
                    {
                        string fileTmp = fileArray[i];
                        if (fileDate < File.GetLastWriteTime(fileTmp))
                        {
                            // delete old file
                            try
                            {
                                File.Delete(file);
                            }
                            catch (Exception){ }
                            fileDate = File.GetLastWriteTime(fileTmp);
                            file = fileTmp;
                        }
                    }
                }
                // Keeps the path of the newest staged copy in its stored form, since file is
                // replaced by the decrypted path below.
                fileTempFromLoad = file;

                fileArray = filesOrig.ToArray();
                string fileOrig = fileArray[0];
                fileDate = File.GetLastWriteTime(fileOrig);
                if (fileArray.Length > 1)
                {
                    for (int i = 1; i < fileArray.Length; i++)
                    {
                        string fileOrigTmp = fileArray[i];
                        if (fileDate < File.GetLastWriteTime(fileOrigTmp))
                        {
                            fileDate = File.GetLastWriteTime(fileOrigTmp);
                            fileOrig = fileOrigTmp;
                        }
                    }
                }

                // Both copies are decrypted into the per-thread work2 folder under different
                // suffixes, .d.tmp and .do.tmp, so neither overwrites the other.
                if (needDecrypt)
                {
                    work = WAPConfigSerializer.getWorkFolderForDecryption();
                    UtilFunc.CreateDirectory(work, false);

                    fileDecipherd = System.IO.Path.Combine(work, filename) + ".d.tmp";
                    if (File.Exists(fileDecipherd))
                    {
                        try
                        {
                            File.Delete(fileDecipherd);
                        }
                        catch { }
                    }
                    if (AesEncryption.DecodeAesFile(file, fileDecipherd) < 0)
                    {
                        throw new Exception("");
                    }
                    file = fileDecipherd;

                    fileOrigAESDecipherd = System.IO.Path.Combine(work, filename) + ".do.tmp";
                    if (File.Exists(fileOrigAESDecipherd))
                    {
                        try
                        {
                            File.Delete(fileOrigAESDecipherd);
                        }
                        catch { }
                    }
                    if (AesEncryption.DecodeAesFile(fileOrig, fileOrigAESDecipherd) < 0)
                    {
                        throw new Exception("");
                    }
                    fileOrig = fileOrigAESDecipherd;
                }

                // Both files are deserialized and serialized again with the same serializer and
                // without namespaces, so files that differ only in layout the serializer does not
                // keep, such as indentation, compare equal.
                XmlSerializer deserializer = new XmlSerializer(tp);
                Object savedConfig = null;
                using (Stream stream1 = File.Open(file, FileMode.Open, FileAccess.Read))
                {
                    savedConfig = deserializer.Deserialize(stream1);
                }
                Object originalConfig = null;
                using (Stream stream2 = File.Open(fileOrig, FileMode.Open, FileAccess.Read))
                {
                    originalConfig = deserializer.Deserialize(stream2);
                }
                XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
                noNamespaces.Add(string.Empty, string.Empty);
                bool same = false;
                using (MemoryStream ms1 = new MemoryStream())
                {
                    deserializer.Serialize(ms1, savedConfig, noNamespaces);
                    using (MemoryStream ms2 = new MemoryStream())
                    {
                        deserializer.Serialize(ms2, originalConfig, noNamespaces);
                        // Same chunked byte comparison as in Write, and only when both results
                        // have the same length.
                        if (ms1.Length == ms2.Length)
                        {
                            byte[] buf1 = new byte[65536];
                            byte[] buf2 = new byte[65536];
                            int len1 = 0;
                            same = true;
                            ms1.Seek(0, SeekOrigin.Begin);
                            ms2.Seek(0, SeekOrigin.Begin);
                            do
                            {
                                len1 = ms1.Read(buf1, 0, buf1.Length);
                                ms2.Read(buf2, 0, buf2.Length);
                                for (int i = 0; i < len1; i++)
                                {
                                    if (buf1[i] != buf2[i])
                                    {
                                        same = false;
                                        break;
                                    }
                                }
                            } while (same && len1 == buf1.Length);
                        }
                    }
                }
                // Only the newest staged copy is deleted, by its stored path; the decrypted
                // temporary files are removed in finally.
                if (same)
                {
                    try
                    {
                        File.Delete(fileTempFromLoad);
                    }
                    catch (Exception e)
                    {
                    }
                }

            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                // Both decrypted files are deleted whether the comparison succeeded, failed or
                // threw.
                if (!string.IsNullOrEmpty(fileDecipherd) && File.Exists(fileDecipherd))
                {
                    try
                    {
                        File.Delete(fileDecipherd);
                    }
                    catch {}
                }
                if (!string.IsNullOrEmpty(fileOrigAESDecipherd) && File.Exists(fileOrigAESDecipherd))
                {
                    try
                    {
                        File.Delete(fileOrigAESDecipherd);
                    }
                    catch {}
                }
            }
            return true;
        }
    }
}
