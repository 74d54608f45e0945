/*
 * Packs a directory tree into one gzip-compressed file and unpacks it again under another root.
 * Compress writes an 8-byte header, then CompressFolder walks the tree. For each file,
 * CompressFile appends a length-prefixed record holding the full path, the directory relative to
 * the root and the size, followed by the file's bytes. A record with empty paths ends the stream.
 * Decompress checks the header id, then DecompressMGZ reads the records one by one, rebuilds each
 * relative directory under the target root and copies exactly the recorded number of bytes. Writer
 * and reader must keep the same field order and integer widths.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Compression;

namespace Lorvolin.PRIVATRA.ICV.COMMON
{
    /// <summary>
    /// ディレクトリをZIPで圧縮する
    /// </summary>
    class MGZip
    {
        /// <summary>
        /// 圧縮ファイルヘッダークラス
        /// </summary>
        protected class CompHeader
        {
            /// <summary>
            /// Written first in every archive; Decompress compares it with a fresh instance's value
            /// to reject files of another kind.
            /// </summary>
            public uint id = 0xF8920943;

            /// <summary>
            /// Written after the id; the reading side restores it but does not check it.
            /// </summary>
            public int version = 0x00000001;

            /// <summary>
            /// Must equal the byte count that GetBits produces: 4 for the uint id plus 4 for the
            /// int version.
            /// </summary>
            public int Size()
            {
                return 8;
            }

            /// <summary>
            /// ビット配列を返す
            /// </summary>
            public void GetBits(out byte[] header)
            {
                byte[] idBytes;
                byte[] versionBytes;

                // BitConverter uses the machine's byte order, so the reading machine needs the
                // same order to get the same values back.
                idBytes = BitConverter.GetBytes(id);
                versionBytes = BitConverter.GetBytes(version);

                // buffer構築
                header = new byte[idBytes.Length + versionBytes.Length];
                // The layout is the id at offset 0 and the version at offset 4.
                Buffer.BlockCopy(idBytes, 0, header, 0, idBytes.Length);
                Buffer.BlockCopy(versionBytes, 0, header, idBytes.Length, versionBytes.Length);
            }

            /// <summary>
            /// ビット配列から値を戻す
            /// </summary>
            public void Restore(ref byte[] header)
            {
                id = BitConverter.ToUInt32(header, 0);
                // The version offset is the width of an int, 4, which is where GetBits placed it.
                version = BitConverter.ToInt32(header, BitConverter.GetBytes(version).Length);
            }
        };

        /// <summary>
        /// MGZファイルメンバー情報
        /// </summary>
        /// <remarks>
        /// 0  Sizeof(memberSize)
        ///   (num)Size                               memberSize 可変構造体全体の大きさ
        ///          Sizeof(fullPathSize)
        ///            (num)                         fullPathSize fullPathの長さ
        ///          (num)fullPath                   
        ///          Sizeof(pathSize)
        ///            (num)                         pathSize pathの長さ
        ///          (num)path
        ///          (long)               srcSize 原因のサイズ
        /// (num)  実データに続く
        /// 
        /// </remarks>

        protected class CompInfo
        {
            /// <summary>
            /// Absolute path of the source file. On extraction only its file name is used, and an
            /// empty value marks the end record.
            /// </summary>
            public string fullPath = string.Empty;
            /// <summary>
            /// Directory of the file relative to the compressed root, with leading backslashes
            /// removed; it is empty for files directly in the root.
            /// </summary>
            public string path = string.Empty;

            /// <summary>
            /// Byte count of the record after its 4-byte memberSize prefix; set by GetBits or
            /// passed in to Restore.
            /// </summary>
            protected int memberSize;
            protected int fullPathSize;
            protected int pathSize;
            /// <summary>
            /// Number of file bytes that follow this record in the stream.
            /// </summary>
            public long srcSize;

            /// <summary>
            /// Width of the memberSize prefix, 4 bytes. DecompressMGZ reads this many bytes first
            /// to learn how long the rest of the record is.
            /// </summary>
            public int ReadSize()
            {
                return BitConverter.GetBytes(memberSize).Length;
            }

            /// <summary>
            /// ビット配列を返す
            /// </summary>
            public void GetBits(out byte[] info)
            {
                // The "Unicode" encoding is UTF-16 little-endian with two bytes per character, so
                // every size stored below is a byte count, not a character count.
                Encoding Unicode = Encoding.GetEncoding("Unicode");
                int offset = 0;

                byte[] memSize;
                byte[] fullPathSizeV;
                byte[] pathSizeV;

                byte[] fp = Unicode.GetBytes(fullPath);
                byte[] p = Unicode.GetBytes(path);
                byte[] s = BitConverter.GetBytes(srcSize);

                // The sizes are stored ahead of the strings so that Restore knows where each
                // string ends.
                fullPathSize = fp.Length;
                pathSize = p.Length;

                fullPathSizeV = BitConverter.GetBytes(fullPathSize);
                pathSizeV = BitConverter.GetBytes(pathSize);

                // Example: fullPath "C:\src\a.txt" is 12 characters, or 24 bytes, and path is "".
                // That gives 4 + 24 + 4 + 0 + 8 = 40, so the whole record including the prefix is
                // 44 bytes. The empty end record is 16 plus the 4-byte prefix.
                memberSize = (fullPathSizeV.Length + fp.Length + pathSizeV.Length + p.Length + s.Length);

                memSize = BitConverter.GetBytes(memberSize);

                // buffer構築
                info = new byte[memSize.Length + memberSize];
                Buffer.BlockCopy(memSize, 0, info, offset, memSize.Length);
                offset += memSize.Length;
                Buffer.BlockCopy(fullPathSizeV, 0, info, offset, fullPathSizeV.Length);
                offset += fullPathSizeV.Length;
        		Buffer.BlockCopy(fp, 0, info, offset, fp.Length);
                offset += fp.Length;
                Buffer.BlockCopy(pathSizeV, 0, info, offset, pathSizeV.Length);
                offset += pathSizeV.Length;
        		Buffer.BlockCopy(p, 0, info, offset, p.Length);
                offset += p.Length;
                // srcSize comes last, so the file data can follow the record directly.
                Buffer.BlockCopy(s, 0, info, offset, s.Length);
                offset += s.Length;
            }

            /// <summary>
            /// ビット配列から値を戻す
            /// </summary>
            public void Restore(ref byte[] info, int memSize)
            {
                // info holds the record without its 4-byte prefix, so reading starts at offset 0
                // with fullPathSize.
                int offset = 0;
                Encoding Unicode = Encoding.GetEncoding("Unicode");
	            memberSize = memSize;

                // Fields are read in the order GetBits wrote them, and each size says how many
                // bytes the next string takes.
                fullPathSize = BitConverter.ToInt32(info, offset);
                offset += BitConverter.GetBytes(fullPathSize).Length;
                fullPath = Unicode.GetString(info, offset, fullPathSize);
                offset += fullPathSize;

                pathSize = BitConverter.ToInt32(info, offset);
                offset += BitConverter.GetBytes(pathSize).Length;
                path = Unicode.GetString(info, offset, pathSize);
                offset += pathSize;
                // cut top '\'
                path = path.TrimStart(new char[] { '\\' });

                // The 8-byte file size follows directly after the path bytes.
                srcSize = BitConverter.ToInt64(info, offset);
                offset += BitConverter.GetBytes(srcSize).Length;
            }
        }

        /// <summary>
        /// MGZからのVersion取得
        /// </summary>
        /// <param name="mgzFileName">圧縮ファイル名</param>
        public static string GetVersion(string mgzFileName)
        {
            return null;
        }
        /// <summary>
        /// MGZへのVersionセット
        /// </summary>
        /// <param name="mgzFileName">圧縮ファイル名</param>
        /// <param name="version">設定するVersion名</param>
        public static bool SetVersion(string mgzFileName, string version)
        {
            return false;
        }

        /// <summary>
        /// ディレクトリ項を圧縮して、mgzファイル作成
        /// </summary>
        /// <param name="compPath">圧縮するディレクトリ</param>
        /// <param name="mgzFileName">作成するmgzファイルのフルパス名(先頭はファイル名からー＞ディレクトリが無い場合exceptionが発生)</param>
        /// <returns>成功 or 失敗</returns>
        /// <remarks>
        /// ZIP圧縮を使用して、指定されたディレクトリ下の内容を対称とした
        /// mgzファイルを作成する。
        /// 圧縮元の内容を特定した位置に復元できるようにしている。
        /// </remarks>
        public static bool Compress(string compPath, string mgzFileName)
        {
            // Any existing archive at this path is deleted first, so this overload replaces it.
            // File.Delete is outside any try, so its exceptions, such as one for a missing
            // directory, reach the caller.
            File.Delete(mgzFileName);
            Exception retEx;
            // The exception detail is dropped, and callers of this overload see only true or
            // false.
            return Compress(compPath, mgzFileName, out retEx);
        }

        public static bool Compress(string compPath, string mgzFileName, out Exception retEx)
        {
            retEx = null;
            // This overload never overwrites: an existing file makes it return false without
            // touching that file.
            if (File.Exists(mgzFileName) == true)
            {
                return false;
            }

            FileStream fs = null;
            GZipStream gs = null;
            bool errFlg = false;
            byte[] header = null;

            try
            {
                // CreateNew also throws if the file appears between the check and the open; the
                // catch below handles that.
                fs = File.Open(mgzFileName, FileMode.CreateNew);
                gs = new GZipStream(fs, CompressionMode.Compress);

                //MGZ Headerの書き込み
                CompHeader mgzHeader = new CompHeader();
                mgzHeader.GetBits(out header);
                // The header must come before any record, because Decompress reads it first.
                gs.Write(header, 0, header.Length);
                // flush
                gs.Flush();

                // スキャン開始
                // かならず、ヘッダーが先に入る。
                if (CompressFolder(compPath, compPath, mgzFileName, ref gs, ref fs) == false)
                {
                    // A false from the walk becomes an exception so that the catch marks the
                    // output as broken.
                    throw new Exception("Compress failure");
                }

                // 終端ヘッダーを書き込んで
                CompInfo end = new CompInfo();
                // An empty CompInfo gives a record whose fullPath is empty, which DecompressMGZ
                // treats as the end of the archive.
                end.GetBits(out header);
                gs.Write(header, 0, header.Length);
            }
            catch (Exception e)
            {
                retEx = e;
                // The flag is set before returning so the finally block deletes the half-written
                // file; finally runs even though this block returns.
                errFlg = true;
                return false;
            }
            finally
            {
                if (gs != null)
                {
                    try
                    {
                        // The gzip stream is closed before the file stream so its buffered data
                        // and gzip trailer reach the file. Closing a GZipStream created this way
                        // also closes fs, and closing fs a second time below does no harm.
                        gs.Close();
                        gs.Dispose();
                    }
                    catch
                    {
                    }
                    gs = null;
                }

                if (fs != null)
                {
                    try
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    catch
                    {
                    }
                    fs = null;
                }

                // ファイルが作成されていたら壊れたファイルなので削除する
                if (errFlg == true && File.Exists(mgzFileName) == true)
                {
                    File.Delete(mgzFileName);
                }
            }

            return true;
        }

        /// <summary>
        /// mgzファイルを展開
        /// </summary>
        public static bool Decompress(string mgzFileName, string rootPath)
        {
            // A missing archive or a null rootPath returns false before anything is opened.
            if (File.Exists(mgzFileName) == false || rootPath == null)
            {
                return false;
            }

            FileStream fs = null;
            GZipStream gs = null;

            try
            {
                // The archive is known to exist at this point, so OpenOrCreate just opens it
                // read-only.
                fs = File.Open(mgzFileName, FileMode.OpenOrCreate, FileAccess.Read);
                gs = new GZipStream(fs, CompressionMode.Decompress);

                // ZIPヘッダーチェック
                CompHeader header = new CompHeader();
                // The expected id is kept before Restore overwrites the field with the value from
                // the file.
                uint expectedId = header.id;
                byte[] buf = new byte[30];                  //headerサイズが30を超えたら見直す
                // If the stream yields nothing, the id check is skipped and DecompressMGZ then
                // fails on its first read, so an empty archive still returns false.
                if (gs.Read(buf, 0, header.Size()) != 0)
                {
                    header.Restore(ref buf);
                    if (expectedId != header.id)
                    {
                        // mgzファイルではない
                        throw new Exception("Not mgz  file");
                    }
                }

                // 解凍
                if (DecompressMGZ(rootPath, ref gs, ref fs) == false)
                {
                    throw new Exception("Decompress failure");
                }
            }
            catch
            {
                // Every failure, a wrong id included, becomes false without a reason. Files
                // already extracted before the failure remain on disk.
                return false;
            }
            finally
            {
                if (gs != null)
                {
                    try
                    {
                        gs.Close();
                        gs.Dispose();
                    }
                    catch
                    {
                    }
                    gs = null;
                }

                if (fs != null)
                {
                    try
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    catch
                    {
                    }
                    fs = null;
                }
            }

            return true;
        }

        /// <summary>
        /// ディレクトリの圧縮
        /// </summary>
        /// <param name="root">mgzに対してルートの位置</param>
        protected static bool CompressFolder(string path, string root, string mgzFileName, ref GZipStream gs, ref FileStream fs)
        {
            //サブフォルダをを探して
            int i;
            // Subfolders are handled before the files of this folder, so records for deeper files
            // come first in the archive.
            string[] folders = Directory.GetDirectories(path);
            for (i = 0; i < folders.Length; ++ i)
            {
                if (folders[i] != "." && folders[i] != "..")
                {
                    // root stays the original top folder through the whole recursion, so every
                    // record's path is relative to it.
                    if (CompressFolder(folders[i], root, mgzFileName, ref gs, ref fs) == false)
                    {
                        return false;
                    }
                }
            }

            // ファイルもさがす
            string[] files = Directory.GetFiles(path);
            for (i = 0; i < files.Length; ++ i)
            {
                // Skips the archive itself when it lies inside the tree. This is an exact string
                // compare against the path as GetFiles builds it from compPath.
                if (files[i] != mgzFileName)
                {
                    if (CompressFile(files[i], root, ref gs, ref fs) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// ファイルの圧縮
        /// </summary>
        /// <param name="root">mgzに対してルートの位置</param>
        protected static bool CompressFile(string path, string root, ref GZipStream gs, ref FileStream fs)
        {
            // A file removed after the folder listing makes the whole compression fail.
            if (File.Exists(path) == false)
            {
                return false;
            }

            FileStream fileStream = null;
            try
            {
                //ヘッダー情報
                CompInfo info = new CompInfo();
                // Only the directory part becomes the relative path; the file name is taken from
                // fullPath at extraction time.
                string offset = Path.GetDirectoryName(path);
                byte[] header = null;

                //srcサイズ
                byte[] buf = new byte[1000];
                int len = 0;

                //読み込み
                fileStream = File.Open(path, FileMode.Open, FileAccess.Read);

                //ヘッダー情報
                info.fullPath = path;
                // Only the leading root is removed. Root "C:\src" and
                // file "C:\src\logs\a.txt" give path "logs".
                info.path = offset.StartsWith(root, StringComparison.Ordinal) ? offset.Substring(root.Length) : offset;
                info.path = info.path.TrimStart(new char[] { '\\' });      //前に付いた"\"を取り除く
                // The size is taken when the file is opened. DecompressMGZ reads exactly this many
                // bytes back, so the file must not change while it is copied.
                info.srcSize = fileStream.Length;
                info.GetBits(out header);
                // The record is written before the data, matching the read order in DecompressMGZ.
                gs.Write(header, 0, header.Length);

                // 本体
                while ((len = fileStream.Read(buf, 0, buf.Length)) != 0)
                {
                    // The file is copied in chunks of up to 1000 bytes; for example, 2500 bytes go
                    // out as 1000, 1000 and 500.
                    gs.Write(buf, 0, len);
                }
                gs.Flush();
            }
            catch
            {
                // Errors are swallowed here. CompressFolder passes the false upward and Compress
                // turns it into an exception.
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    try
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                    catch
                    {
                    }
                    fileStream = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 指定バイト数を読み込む
        /// </summary>
        private static int ReadFull(GZipStream gs, byte[] buf, int count)
        {
            // This loop is needed because GZipStream.Read may return fewer bytes than requested.
            // It returns less than count only when the stream ends first, and callers treat that
            // as a broken archive.
            int total = 0;
            while (total < count)
            {
                int n = gs.Read(buf, total, count - total);
                if (n == 0)
                {
                    break;
                }
                total += n;
            }
            return total;
        }

        /// <summary>
        /// パスが展開先ルート配下にあるか判定する
        /// </summary>
        private static bool IsInsideFolder(string path, string rootFullPath)
        {
            // A trailing separator on both sides stops "C:\out2" counting as inside "C:\out". The
            // compare ignores case.
            string full = Path.GetFullPath(path).TrimEnd(new char[] { '\\', '/' }) + Path.DirectorySeparatorChar;
            string root = rootFullPath.TrimEnd(new char[] { '\\', '/' }) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// MGZの圧縮解除
        /// </summary>
        protected static bool DecompressMGZ(string rootPath, ref GZipStream gs, ref FileStream fs)
        {
            FileStream fileStream = null;
            try
            {
                int len;
                long blkCount;
                long total;
                CompInfo info = new CompInfo();
                byte[] buf = new byte[1000];
                // memSize is 4, the width of the memberSize prefix that starts every record.
                int memSize = info.ReadSize();

                // root null作成
                if (Directory.Exists(rootPath) == false)
                {
                    Directory.CreateDirectory(rootPath);
                }

                do
                {
                    // メンバヘッダー読み込み
                    len = ReadFull(gs, buf, memSize);
                    // A short read here covers both a truncated archive and one with no end
                    // record.
                    if (len != memSize)
                    {
                        throw new Exception("Header error");
                    }

                    // member size読み込み
                    blkCount = BitConverter.ToInt32(buf, 0);
                    // The record must fit in buf's 1000 bytes, because a larger memberSize makes
                    // Read throw and the whole extraction fails. For the 40-byte example record,
                    // 40 bytes are read here.
                    len = ReadFull(gs, buf, (int)blkCount);
                    if (len != blkCount)
                    {
                        throw new Exception("Header error2");
                    }

                    // memberヘッダー解釈
                    info.Restore(ref buf, (int)blkCount);
                    // The empty-path record written at the end of Compress stops the loop. The
                    // same CompInfo is reused, and Restore overwrites every field on each pass.
                    if (String.IsNullOrEmpty(info.fullPath) == true)
                    {
                        break;
                    }

                    //ファイル作成
                    rootPath = rootPath.TrimEnd(new char[] { '\\' });
                    // The root is forced to end in exactly one backslash before it is joined with
                    // the stored relative path.
                    rootPath += "\\";
                    string rootFullPath = Path.GetFullPath(rootPath);
                    // info.path comes from the archive and may contain ".." parts or be rooted.
                    // Path.Combine returns a rooted second argument unchanged, and IsInsideFolder
                    // rejects any result outside the root.
                    string savePath = Path.Combine(rootPath, info.path);
                    if (IsInsideFolder(savePath, rootFullPath) == false)
                    {
                        throw new Exception("Path error");
                    }
                    if (Directory.Exists(savePath) == false)
                    {
                        Directory.CreateDirectory(savePath);
                    }
                    // Only the file name of the stored full path is used, so the source's absolute
                    // location never decides where the file is written.
                    savePath = Path.Combine(savePath, Path.GetFileName(info.fullPath));
                    if (IsInsideFolder(savePath, rootFullPath) == false)
                    {
                        throw new Exception("Path error");
                    }
                    // FileMode.Create replaces any file of the same name already under the root.
                    fileStream = File.Open(savePath, FileMode.Create);

                    //ファイルの書き込み
                    total = 0;
                    blkCount = info.srcSize;
                    while (total < blkCount)
                    {
                        // Example: srcSize 2500 is read as 1000, 1000 and 500 bytes. A size of 0
                        // skips the loop and leaves an empty file.
                        int blkLen = 1000;
                        if ((blkCount - total) < 1000)
                        {
                            blkLen = (int)(blkCount - total);
                        }
                        len = gs.Read(buf, 0, blkLen);
                        // The stream ending before srcSize bytes have been read means the archive
                        // is truncated.
                        if (len == 0)
                        {
                            throw new Exception("Stream error");
                        }

                        // 書き込んで
                        fileStream.Write(buf, 0, len);
                        total += len;
                    }

                    // 後始末
                    try
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                    catch
                    {
                    }
                    // Cleared so that the finally block does not close the stream again. len is
                    // positive on every path that reaches the loop test, so the loop ends only at
                    // the end record or on an exception.
                    fileStream = null;
                }
                while (len > 0);
            }
            catch
            {
                // Any error returns false; files extracted before it stay on disk.
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    try
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                    }
                    catch
                    {
                    }
                    fileStream = null;
                }
            }

            return true;
        }
    }
}
