/*
 * Exercises three library parts on throwaway folders. WAPConfigSerializer writes settings into a
 * gzip .cgz archive, and ImportSettings expands it back into staged config files.
 * CFNRuleListSerializer accepts a rule list only when its stored Hash matches an MD5 of its own
 * HashBlock text. BWCCommandExecutor writes numbered request files into a CMD folder and turns a
 * response file's status into a BWCErrorId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.SDK3;
using Xunit;

namespace BWCConfig.Tests
{
    // BWCCommandExecutor numbers commands through one static table that is not locked, so these
    // run apart from the BWCAPI and camera-list tests, which send commands too.
    [Collection("WinForms")]
    public class LibraryTests
    {
        /// <summary>
        /// Each call gives a new folder named by a 32-digit GUID, so tests never share files;
        /// nothing here deletes it afterwards.
        /// </summary>
        private static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "BWCConfigTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void CgzExportExpandsBackToTheSameSettings()
        {
            // The same load and save folders are passed to export and import; import stages its
            // expanded files into save, where the checks below look for them.
            string dir = NewFolder(), load = Path.Combine(dir, "load"), save = Path.Combine(dir, "save");
            Directory.CreateDirectory(load);
            Directory.CreateDirectory(save);
            string cgz = Path.Combine(dir, "settings.cgz");
            var rec = new RecordingSettingsConfig { RecordingSettings = new RecordingSettingsConfig.RecordingSettingsElement { RecordingMode = "ContStop", RecContinueTime = "30" } };

            new WAPConfigSerializer(load, save, false, "BWR0001").ExportSettings(cgz, new List<object> { rec }, true, null);

            // The archive must decompress as gzip, and its first four bytes, read in the machine's
            // byte order, must equal the expected header value.
            using (var gz = new GZipStream(File.OpenRead(cgz), CompressionMode.Decompress))
            {
                var id = new byte[4];
                gz.Read(id, 0, 4);
                Assert.Equal(0xF8920943u, BitConverter.ToUInt32(id, 0));
            }
            Assert.True(WAPConfigSerializer.ImportSettings(Path.Combine(dir, "work"), save, cgz, load));
            string staged = Directory.GetFiles(save, "config4_*.xml").Single();
            using (var s = File.OpenRead(staged))
            {
                var back = (RecordingSettingsConfig)new XmlSerializer(typeof(RecordingSettingsConfig)).Deserialize(s);
                Assert.Equal("ContStop", back.RecordingSettings.RecordingMode);
                Assert.Equal("30", back.RecordingSettings.RecContinueTime);
            }

            // An archive that cannot be written, or one that does not expand, is reported as a failure.
            Assert.False(new WAPConfigSerializer(load, save, false, "BWR0001").ExportSettings(Path.Combine(dir, "missing", "settings.zip"), new List<object> { rec }, true, null));
            // Seed 27 makes the 700 junk bytes the same on every run, so the failing import is
            // repeatable.
            string bad = Path.Combine(dir, "bad.cgz");
            var junk = new byte[700];
            new Random(27).NextBytes(junk);
            File.WriteAllBytes(bad, junk);
            Assert.False(WAPConfigSerializer.ImportSettings(Path.Combine(dir, "work"), save, bad, load));
        }

        [Fact]
        public void CfnRuleListIsAcceptedOnlyWhenItsHashMatches()
        {
            var rule = new CFNRule { HashBlock = new[] { new Info { clsname = "DUI", CFN = new CFN { req = "y", Format = "[0-9]{4}", Example = "1234" } } } };
            var serializer = new XmlSerializer(typeof(CFNRule));
            // An empty prefix mapping leaves out the xsi and xsd namespace declarations, so the
            // hashed text matches what is later written to the file.
            var ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            var sw = new Utf8Writer();
            serializer.Serialize(sw, rule, ns);
            string text = sw.ToString();
            // The list's hash is the MD5 of its serialized HashBlock, from "<HashBlock>" to the
            // closing tag less its last character, as the program cuts it.
            int start = text.IndexOf("<HashBlock>"), end = text.IndexOf("</HashBlock>") + "<HashBlock>".Length;
            // "<HashBlock>" has 11 characters and "</HashBlock>" has 12, so end lands one short of
            // the closing '>'; the digest is then written as 32 lowercase hex digits.
            byte[] md5 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text.Substring(start, end - start)));
            rule.Hash = string.Concat(md5.Select(b => b.ToString("x2")));

            // Written without a byte-order mark, in the same form as the text hashed above.
            string file = Path.Combine(NewFolder(), "CFNRuleList.xml");
            using (var w = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(w, rule, ns);
            }
            var cfn = new CFNRuleListSerializer();
            Assert.True(cfn.IsNormalCFNRuleList(file));

            // Renaming the class changes the HashBlock text while the stored Hash stays as it was,
            // so the check must fail.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"DUI\"", "\"DWI\""));
            Assert.False(cfn.IsNormalCFNRuleList(file));
        }

        [Fact]
        public void CommandFilesAreNumberedAndTheResponseStatusIsParsed()
        {
            string ram = NewFolder(), cmd = Path.Combine(ram, "CMD");
            Directory.CreateDirectory(cmd);
            var executor = new BWCCommandExecutor(ram);

            // An empty CMD folder starts the sequence at 000.
            Assert.Equal(BWCErrorId.Success, executor.InvokeRequestAsync(BWCCommandType.SDFORMAT, new[] { "a", "b" }));
            // Parameters are joined by a carriage return with none after the last, and the name
            // ends in the sequence number 000.
            Assert.Equal("a\rb", File.ReadAllText(Path.Combine(cmd, "Req02000")));

            // A response with the request's number and status 401 is reported as Timeout, and
            // afterwards the request file is gone.
            File.WriteAllText(Path.Combine(cmd, "Res02000"), "401:timeout");
            Assert.Equal(BWCErrorId.Timeout, executor.GetResponseAsync(BWCCommandType.SDFORMAT, out _, 0));
            Assert.False(File.Exists(Path.Combine(cmd, "Req02000")));

            // Responses 998 and 999 left from earlier: the sequence goes on at 000, not at 999.
            string ram2 = NewFolder(), cmd2 = Path.Combine(ram2, "CMD");
            Directory.CreateDirectory(cmd2);
            File.WriteAllText(Path.Combine(cmd2, "Res02998"), "200");
            File.WriteAllText(Path.Combine(cmd2, "Res02999"), "200");
            // A second RAM folder and executor: the request must take number 000 although only
            // responses are present there.
            Assert.Equal(BWCErrorId.Success, new BWCCommandExecutor(ram2).InvokeRequestAsync(BWCCommandType.SDFORMAT, new[] { "a" }));
            Assert.True(File.Exists(Path.Combine(cmd2, "Req02000")));
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default, which XmlSerializer would put in the XML
        /// declaration; reporting UTF-8 makes the hashed text match the file's.
        /// </summary>
        private class Utf8Writer : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
