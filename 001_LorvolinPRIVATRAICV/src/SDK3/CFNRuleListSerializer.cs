/*
 * Stores, checks and loads a classify-tag rule list kept as the XML file CFNRuleList.xml in a
 * Setting folder beside the executing assembly. A rule file carries a Hash value that must equal
 * the lowercase MD5 hex of its serialized HashBlock element. IsNormalCFNRuleList and
 * LoadListFromSettingFolder both deserialize the file, reserialize it through serializeCFNRule to
 * recompute that hash, and compare it with the stored value before looking at any entry. Each Info
 * entry then goes through checkInfoTag, which builds a cleaned copy or rejects it, and a repeated
 * class name after cleaning fails the whole list. CopyCFNRuleFile replaces the stored file without
 * reading its content, so validation happens only when a file is checked or loaded.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.COMMON;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// CFN Rule Classify List Tag 入出力クラス（XMLファイル入出力用）
    /// </summary>
    public class CFNRuleListSerializer
    {
        /// <summary>
        /// Folder that holds the rule file, set once in the constructor; every file method combines
        /// it with filename.
        /// </summary>
        private string savedFolder;
        private string filename;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CFNRuleListSerializer()
        {
            // Path.Combine with a single argument returns that argument unchanged, so this is the
            // assembly's directory plus Setting.
            savedFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Path.Combine("Setting") );
            filename = "CFNRuleList.xml";

        }

        /// <summary>
        /// CFN Rule Classify List Tag XML ファイルをコピーする（指定したファイルをCameraフォルダへコピーする）
        /// </summary>
        /// <param name="srcfile">コピーするディレクトリ</param>
        /// <returns>true -- 成功 ; false -- 失敗</returns>
        public bool CopyCFNRuleFile(string srcfile)
        {
            // A null or empty source path fails before the folder is touched.
            if (string.IsNullOrEmpty(srcfile))
            {
                return false;
            }

            UtilFunc.CreateDirectory(savedFolder, false);

            try
            {
                // File.Copy without the overwrite flag throws if the destination exists, so the
                // earlier list is deleted first; if the copy then fails, the old file is already
                // gone and false is returned.
                if (System.IO.File.Exists(Path.Combine(savedFolder, filename)))
                {
                    System.IO.File.Delete(Path.Combine(savedFolder, filename));
                }
                System.IO.File.Copy(srcfile, Path.Combine(savedFolder, filename));
            }
            catch (Exception ex)
            {
                // Any I/O error, including a missing source file, becomes false rather than an
                // exception.
                return false;
            }

            return true;
        }

        /// <summary>
        /// CFN Rule Classify List Tag XML ファイルを削除する
        /// </summary>
        public void DeleteCFNRuleFile()
        {
            try
            {
                // File.Delete does nothing when the file is absent; other errors, such as a locked
                // file, are swallowed, so the caller gets no signal either way.
                System.IO.File.Delete(Path.Combine(savedFolder, filename));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Objectを文字列へシリアライズする
        /// </summary>
        /// <param name="rule">CFN Rule Classify List Tags モデル クラス</param>
        /// <returns>成功：文字列、失敗：NULL</returns>
        private string serializeCFNRule(CFNRule rule)
        {
            // A null rule, or one without a HashBlock, is replaced by a new empty rule, so the
            // output holds an empty HashBlock and the caller's object is left as it was.
            if ((rule == null) || (rule.HashBlock == null))
            {
                rule = new CFNRule();
                rule.HashBlock = new Info[] { };
            }

            // ※Objectからシリアライズする方が、タブ除去を直接指定する手間がないのでObjectから生成する
            XmlSerializer serializer = new XmlSerializer(typeof(CFNRule));

            // 名前空間を指定しない
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding the
            // xsi and xsd declarations to the root element.
            ns.Add(String.Empty, String.Empty);

            // StringWriterを生成してシリアライズ
            StringWriter writer = new StringWriterUTF8();

            // The first pass serializes with whatever Hash the object already holds; only its
            // HashBlock text is used.
            serializer.Serialize(writer, rule, ns);

            // シリアライズ実行
            string xmlString = writer.ToString();
            writer.Close();
            writer.Dispose();

            // ハッシュ値の作成
            int  hashBlockStartIndex = xmlString.IndexOf("<HashBlock>");
            int  hashBlockEndIndex;

            if (hashBlockStartIndex < 0)
            {
                hashBlockStartIndex = xmlString.IndexOf("<HashBlock />");
                hashBlockEndIndex = hashBlockStartIndex + "<HashBlock />".Length;
            }
            else
            {
                // The end is the closing tag's position plus the length of the opening tag string.
                // If the closing tag is missing, IndexOf gives -1 and the end becomes 10, which
                // lies before the opening tag, so the check below returns null.
                hashBlockEndIndex = xmlString.IndexOf("</HashBlock>") + "<HashBlock>".Length;
            }

            // Null means no HashBlock element was located; callers treat a null or empty result as
            // failure.
            if ((hashBlockStartIndex < 0)||(hashBlockStartIndex > hashBlockEndIndex ))
            {
                return null;
            }
            MD5 md5 = new MD5CryptoServiceProvider();
            // The hash covers the reserialized text, not the file bytes, so formatting in the file
            // that does not survive deserialization does not change it.
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(xmlString.Substring(hashBlockStartIndex, hashBlockEndIndex - hashBlockStartIndex)));

            StringBuilder strBuilder = new StringBuilder();
            foreach (byte d in hash)
            {
                // Each byte becomes two lowercase hex digits, giving 32 characters in all; for
                // example, byte 0x0A becomes 0a.
                strBuilder.Append(d.ToString("x2"));
            }

            // This overwrites Hash on the object passed in, which is why callers save the stored
            // hash before the call.
            rule.Hash = strBuilder.ToString();

            // Hash値を含めてシリアライズ
            writer = new StringWriterUTF8();
            // Hash is serialized as its own member of CFNRule, outside the HashBlock span, so
            // adding it leaves the hashed text unchanged.
            serializer.Serialize(writer, rule, ns);

            // シリアライズ実行
            xmlString = writer.ToString();
            writer.Close();
            writer.Dispose();

            return xmlString;
        }

        /// <summary>
        /// XMLのストリームからデシリアライズして、Objectに戻す
        /// </summary>
        /// <param name="stream">文字列ストリーム</param>
        /// <returns>成功：CFN Rule Classify List Tags モデル クラス、失敗：NULL</returns>
        private CFNRule deserializeCFNRule(StreamReader stream)
        {
            // There is no catch here; a malformed file makes Deserialize throw
            // InvalidOperationException, which both callers catch.
            XmlSerializer serializer = new XmlSerializer(typeof(CFNRule));
            return (CFNRule)serializer.Deserialize(stream);
        }

        /// <summary>
        /// XML文字列からデシリアライズして、Objectに戻す
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>成功：CFN Rule Classify List Tags モデル クラス、失敗：NULL</returns>
        private CFNRule deserializeCFNRule(string text)
        {
            // Empty text yields a new empty rule rather than null, so callers can read Hash from
            // the result without a null check.
            if (String.IsNullOrEmpty(text))
            {
                return new CFNRule();
            }

            XmlSerializer serializer = new XmlSerializer(typeof(CFNRule));
            StringReader reader = new StringReader(text);
            CFNRule rule = (CFNRule)serializer.Deserialize(reader);
            reader.Close();
            reader.Dispose();
            return rule;
        }

        /// <summary>
        /// CFN Rule Classify List XMLファイルが正常であるかチェックする
        /// </summary>
        /// <param name="filepath">CFN Rule Classify List Xml ファイルパス</param>
        /// <returns>true -- 正常 ; false -- 異常</returns>
        public bool IsNormalCFNRuleList(string filepath)
        {
            // A missing file is reported as abnormal without a log entry.
            if (!System.IO.File.Exists(filepath))
            {
                return false;
            }

            // ハッシュタグチェック
            CFNRule rule;

            try
            {
                using (StreamReader sr = new StreamReader(filepath, Encoding.UTF8))
                {
                    rule = deserializeCFNRule(sr);
                }

                // All three are required, so a file without a Hash element never passes, even when
                // its entries are valid.
                if ((rule == null) || (rule.Hash == null) || (rule.HashBlock == null))
                {
                    AppLogger.Error("There are insufficient tags. (CFNRule or Hash or HashBlock)");
                    return false;
                }

                // ハッシュ値チェック
                string bkhash = rule.Hash;
                string entireTxt = serializeCFNRule(rule);
                if (String.IsNullOrEmpty(entireTxt))
                {
                    AppLogger.Error("Failed to serialize CFN Rule");
                    return false;
                }

                // After the round trip rule.Hash holds the recomputed hash; the comparison ignores
                // case, so a stored hash in uppercase hex also matches.
                rule = deserializeCFNRule(entireTxt);

                if (!String.Equals(bkhash, rule.Hash, StringComparison.OrdinalIgnoreCase))
                {
                    AppLogger.Error("Mismached hash value");
                    return false;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("CFN Rule List File is abnormal.");
                return false;
            }

            try
            {
                bool res = true;
                List<string> clsnames = new List<string>();

                foreach (Info info in rule.HashBlock)
                {
                    // Checking stops once 1001 names have been accepted; later entries are neither
                    // checked nor counted as errors.
                    if (clsnames.Count > 1000) break;

                    Info chkinfo = null;

                    if (String.IsNullOrEmpty(info.clsname))
                    {
                        AppLogger.Error("clsname is empty.");
                        res = false;
                    }
                    else
                    {
                        // Duplicates are judged on the cleaned and possibly truncated name, with
                        // case-sensitive comparison, so two entries that differ only in characters
                        // the cleanup changes, or only after the 99th character, collide.
                        chkinfo = checkInfoTag(info);

                        if (chkinfo == null)
                        {
                            AppLogger.Error("Info tag is abnormal.");
                            res = false;
                        }
                        else if (clsnames.Contains(chkinfo.clsname))
                        {
                            AppLogger.Error(String.Format("Same classify tag already exists. ({0})", chkinfo.clsname));
                            res = false;
                        }
                    }

                    if (res == false)
                    {
                        // Returning before the Add also keeps the null chkinfo of the failure
                        // paths from being dereferenced.
                        return false;
                    }

                    // Only the name is recorded, because this method validates and keeps no
                    // entries.
                    clsnames.Add(chkinfo.clsname);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("CFN Rule List File is abnormal.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// CFN Rule Classify List Tag XML ファイルをロードする（設定フォルダからリストを読み込む）
        /// </summary>
        /// <param name="classifyInfoList"></param>
        /// <returns>true -- 成功 ; false -- XMLファイル異常</returns>
        public bool LoadListFromSettingFolder(out List<Info> classifyInfoList)
        {
            string filepath = null;
            // Assigned first so the out list is never null, even on a false return; entries
            // accepted before a bad one stay in it when the loop fails partway through.
            classifyInfoList = new List<Info>();

            filepath = Path.Combine(savedFolder, filename);
            if (!System.IO.File.Exists(filepath))
            {
                return false;
            }

            // ハッシュタグチェック
            CFNRule rule;
            try
            {
                using (StreamReader sr = new StreamReader(filepath, Encoding.UTF8))
                {
                    rule = deserializeCFNRule(sr);
                }

                // These are the same header and hash checks as in IsNormalCFNRuleList, except that
                // a failed serialization is not logged here.
                bool ret = true;

                if ((rule == null) || (rule.Hash == null) || (rule.HashBlock == null))
                {
                    AppLogger.Error("There are insufficient tags. (CFNRule or Hash or HashBlock)");
                    ret = false;
                }
                else
                {
                    // ハッシュ値チェック
                    string bkhash = rule.Hash;
                    string entireTxt = serializeCFNRule(rule);
                    if (String.IsNullOrEmpty(entireTxt))
                    {
                        ret = false;
                    }
                    else
                    {
                        rule = deserializeCFNRule(entireTxt);

                        if (!String.Equals(bkhash, rule.Hash, StringComparison.OrdinalIgnoreCase))
                        {
                            AppLogger.Error("Mismached hash value");
                            ret = false;
                        }
                    }
                }

                if (ret == false)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("Irregular CFN Rule List File");
                return false;
            }

            try
            {
                bool ret = true;
                List<string> clsnames = new List<string>();

                foreach (Info info in rule.HashBlock)
                {
                    // At most 1001 entries are loaded; the rest of the file is ignored.
                    if (clsnames.Count > 1000) break;

                    Info chkinfo = null;

                    if (String.IsNullOrEmpty(info.clsname))
                    {
                        ret = false;
                    }
                    else
                    {
                        chkinfo = checkInfoTag(info);

                        if (chkinfo == null)
                        {
                            ret = false;
                        }
                        else if (clsnames.Contains(chkinfo.clsname))
                        {
                            AppLogger.Error(String.Format("Same classify tag already exists. ({0})", chkinfo.clsname));
                            ret = false;
                        }
                    }

                    if (ret == false)
                    {
                        return false;
                    }

                    // The caller receives the cleaned copy from checkInfoTag, not the entry as
                    // read from the file.
                    classifyInfoList.Add(chkinfo);
                    clsnames.Add(chkinfo.clsname);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("Irregular CFN Rule List File");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Infoの内容をチェックして、異常な文字や文字数オーバーは置換または切り捨てて、更新後の内容をObjectで返す
        /// </summary>
        /// <param name="info">CFN Rule Classify List Tag クラス</param>
        /// <returns>CFN Rule Classify List Tag クラス、Nullの場合は入力情報が異常</returns>
        private Info checkInfoTag(Info info)
        {
            // The result is always a new Info and the input is not modified; any rejected field
            // makes the whole entry null.
            Info inf = new Info();
            inf.CFN = new CFN();
            string name = info.clsname;

            name = UtilFunc.InvalidCharacterToSpace(name);
            name = UtilFunc.TrimAllSpace(name);
            // Only a name that ends up empty after the UtilFunc cleanup is rejected; one longer
            // than 99 characters is cut to its first 99.
            if (String.IsNullOrEmpty(name))
            {
                return null;
            }
            else if (name.Length > 99)
            {
                name = name.Substring(0, 99);
            }
            inf.clsname = name;

            // An entry without a CFN element is accepted with req set to n, and its Format,
            // Example and Description are left unset.
            if (info.CFN == null)
            {
                inf.CFN.req = cfnRequiredValue(null);
                return inf;
            }
            else
            {
                // req is case-sensitive: only lowercase y or n passes, so Y or a missing value
                // rejects the entry.
                if (String.IsNullOrEmpty(info.CFN.req) || ((info.CFN.req != "y") && (info.CFN.req != "n")))
                {
                    // 必須項目が指定されていない場合や、値異常の場合は異常とする
                    return null;
                }
                inf.CFN.req = info.CFN.req;
            }


            // Format値チェック
            string Format = info.CFN.Format;
            Regex Reg = null;

            if (!String.IsNullOrEmpty(Format))
            {
                Format = UtilFunc.InvalidCharacterToSpaceForRegex(Format);
                Format = UtilFunc.TrimAllSpace(Format);
                // A Format that is too long rejects the entry, unlike Description, which is
                // truncated.
                if (Format.Length > CFN.MAX_LENGTH_FORMAT)
                {
                    return null;
                }
                else
                {
                    StringBuilder RegexBuilder = new StringBuilder();

                    // Anchors are added only where missing, so the pattern has to match the whole
                    // Example; for example, Format [0-9]{3} is compiled as ^[0-9]{3}$, while ^A.*$
                    // is used as it is.
                    if (Format.Substring(0, 1).CompareTo("^") != 0)
                    {
                        RegexBuilder.Append("^");
                    }
                    RegexBuilder.Append(Format);

                    if (Format.Substring(Format.Length - 1, 1).CompareTo("$") != 0)
                    {
                        RegexBuilder.Append("$");
                    }

                    try
                    {
                        // Singleline lets . match newlines as well; an invalid pattern throws
                        // ArgumentException, and the entry is rejected.
                        Reg = new System.Text.RegularExpressions.Regex(RegexBuilder.ToString(), System.Text.RegularExpressions.RegexOptions.Singleline);
                    }
                    catch (System.ArgumentException aex)
                    {
                        return null;
                    }
                    catch (Exception ex)
                    {
                        return null;
                    }

                    if (Reg == null)
                    {
                        return null;
                    }
                }
            }
            // The stored Format is the cleaned text, without the anchors added above.
            inf.CFN.Format = Format;

            // Example値チェック
            string Example = info.CFN.Example;
            if (!String.IsNullOrEmpty(Example))
            {
                Example = UtilFunc.InvalidCharacterToSpace(Example);
                Example = UtilFunc.TrimAllSpace(Example);
                if (Example.Length > CFN.MAX_LENGTH_EXAMPLE)
                {
                    return null;
                }
                //文字数が50文字超なら異常値とする
                if (Reg != null)
                {
                    // Because of the anchors, an Example of 1234 fails ^[0-9]{3}$ and rejects the
                    // entry.
                    if (!Reg.IsMatch(Example))
                    {
                        //正規表現と一致しなければ異常値とする
                        return null;
                    }
                }
            }
            else if (!String.IsNullOrEmpty(Format))
            {
                // Formatが指定されている場合に、Exampleが空の場合は異常とする
                return null;
            }
            inf.CFN.Example = Example;

            // Description値チェック
            string Description = info.CFN.Description;
            if (!String.IsNullOrEmpty(Description))
            {
                Description = UtilFunc.InvalidCharacterToSpace(Description);
                Description = UtilFunc.TrimAllSpace(Description);
                // Description is the only field cut to fit; the other length checks reject the
                // entry.
                if (Description.Length > CFN.MAX_LENGTH_DESCRIPTION)
                {
                    // もし1024文字超であれば1024文字に切り捨てる
                    Description = Description.Substring(0, CFN.MAX_LENGTH_DESCRIPTION);
                }
            }
            inf.CFN.Description = Description;

            return inf;
        }

        /// <summary>
        /// CFN Required 属性値文字列取得
        /// </summary>
        /// <param name="required"></param>
        /// <returns></returns>
        private string cfnRequiredValue(bool? required)
        {
            // Null and false both give n; only true gives y.
            return required.GetValueOrDefault() ? "y" : "n";
        }

        /// <summary>
        /// さらに更新する/置換する
        /// </summary>
        /// <param name="listfile">ファイル名</param>
        public void UpdateList(string listfile)
        {
        }


        /// <summary>
        /// 継承させるStringWriterに「UTF-16」を使用しないように「UTF-8」へ変更する
        /// </summary>
        private class StringWriterUTF8 : StringWriter
        {
            /// <summary>
            /// XmlSerializer writes the writer's Encoding into the XML declaration, and a plain
            /// StringWriter reports UTF-16, so this override makes the text declare utf-8, matching
            /// the UTF-8 reader used on load.
            /// </summary>
            public override Encoding Encoding
            {
                get
                {
                    return Encoding.UTF8;
                }
            }
        }
    }//CFNRuleListSerializer
}
