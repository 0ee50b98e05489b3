/*
 * Checks the shared libraries: the settings window and ConfigCfg round-trip through one XML file,
 * ZipComress compresses strings, bytes and folders and reads them back, DESEncryptor decrypts what
 * it encrypts, and MD5Encryptor gives hex digests. xUnit builds a new instance for each test and
 * disposes it afterward, so each test gets its own temporary folder, created in the constructor
 * and removed with everything in it by Dispose.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Confige;
using Confige.ConfigeUI;
using Encryption.Compress;
using Encryption.DES;
using Encryption.MD5;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    public class CoreLibrariesTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so folders of parallel or earlier
        /// runs do not collide.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));

        public CoreLibrariesTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void ConfigeIP_SavedSettingsShowAgainAndGiveConnectionStrings()
        {
            string xml = Path.Combine(_dir, "EMConfige.XML");
            using (ConfigForm form = new ConfigForm(xml))
            {
                form.Show();
                Find(form, "txtDataSource").Text = "127.0.0.1,1";
                Find(form, "txtInfoDatabase").Text = "ExamInfo";
                Find(form, "txtQuestionDatabase").Text = "ExamQuestion";
                Find(form, "txtUserName").Text = "sa";
                Find(form, "txtPassword").Text = "pw";
                ((Button)Find(form, "btnSave")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // A second form on the same path shows the saved values without being shown, so it
            // loads the file when built.
            using (ConfigForm form = new ConfigForm(xml))
            {
                Assert.Equal("127.0.0.1,1", Find(form, "txtDataSource").Text);
                Assert.Equal("ExamQuestion", Find(form, "txtQuestionDatabase").Text);
                Assert.Equal("pw", Find(form, "txtPassword").Text);
            }
            BaseConfigeStruct cfg = new BaseConfigeStruct();
            // Load must run before LoadAllProperty copies the values into the struct passed by
            // ref.
            ConfigCfg reader = new ConfigCfg(xml, false);
            reader.Load();
            reader.LoadAllProperty(ref cfg);
            Assert.Equal("127.0.0.1,1", cfg.ConnString_DataSource);
            // InfoConnString is assembled from the data source, information database, user and
            // password alone, with no timeout added.
            Assert.Equal("Data Source=127.0.0.1,1;Initial Catalog=ExamInfo;User ID=sa;Password=pw", cfg.InfoConnString);
            Assert.Contains("Initial Catalog=ExamQuestion", cfg.QuesConnString);
        }

        [Fact]
        public void ConfigCfg_MissingFileReadsAsNotConfigured()
        {
            // ExamManager opens the settings window on an empty data source; AutoUpdate on an empty InfoConnString.
            BaseConfigeStruct cfg = new BaseConfigeStruct();
            ConfigCfg reader = new ConfigCfg(Path.Combine(_dir, "none.XML"), false);
            reader.Load();
            reader.LoadAllProperty(ref cfg);
            Assert.Equal("", cfg.ConnString_DataSource);
            Assert.Equal("", cfg.InfoConnString);
            // A missing file reads as empty strings, not null, and reading it does not create the
            // file.
            Assert.False(File.Exists(Path.Combine(_dir, "none.XML")));
        }

        [Fact]
        public void TestConnection_AbsentServerReportsFailure()
        {
            string cs = "Data Source=127.0.0.1,1;Initial Catalog=ExamInfo;User ID=sa;Password=pw;Connect Timeout=1";
            string msg = "";
            // Both strings are the unreachable one; the result is false and the message, passed by
            // ref, begins with 信息数据库连接失败 ("information database connection failed").
            Assert.False(new ConfigCfg(Path.Combine(_dir, "x.XML"), false).TestConnection(cs, cs, ref msg));
            Assert.StartsWith("信息数据库连接失败", msg);
        }

        [Fact]
        public void ZipComress_DecompressReadsWhatCompressWrote()
        {
            // Markup, Chinese text and a symbol outside Latin-1 check that non-ASCII characters
            // survive the round trip.
            string text = "<answerpaper><q qtype=\"1\">试题 ✔</q></answerpaper>";
            string packed = ZipComress.CompressString(text);
            Assert.NotEqual(text, packed);
            Assert.Equal(text, ZipComress.DeCompressString(packed));
            // Empty input decompresses to an empty string rather than throwing.
            Assert.Equal("", ZipComress.DeCompressString(""));
            // ExamSession falls back to the raw column when this throws.
            Assert.ThrowsAny<Exception>(() => ZipComress.DeCompressString(text));

            byte[] data = Encoding.UTF8.GetBytes(text), packedBytes = null, back = null;
            // The byte-array forms return their results through the ref arguments, which start as
            // null.
            ZipComress.CompressByteArray(ref data, ref packedBytes);
            ZipComress.DeCompressByteArray(ref packedBytes, ref back);
            Assert.Equal(data, back);
        }

        [Fact]
        public void ZipComress_FolderZipExtractsWithItsPassword()
        {
            // The file sits in a subfolder, so extraction must keep relative paths.
            Directory.CreateDirectory(Path.Combine(_dir, "src", "sub"));
            File.WriteAllText(Path.Combine(_dir, "src", "sub", "a.txt"), "answer");
            string zip = Path.Combine(_dir, "a.zip");
            Assert.True(ZipComress.ZipFile(Path.Combine(_dir, "src"), zip, "pw"));
            ZipComress.UNZipFile(Path.Combine(_dir, "out"), zip, "pw");
            Assert.Equal("answer", File.ReadAllText(Path.Combine(_dir, "out", "sub", "a.txt")));
            // A missing source folder makes ZipFile return false rather than throw; this call uses
            // the overload without a password.
            Assert.False(ZipComress.ZipFile(Path.Combine(_dir, "missing"), Path.Combine(_dir, "b.zip")));
        }

        [Fact]
        public void DES_DecryptsWhatItEncryptsWithTheSameKey()
        {
            // Each of two keys must give the text back unchanged, Chinese included.
            foreach (string key in new[] { "PurKey09", "ENCRYPTION_PASSWORD_PLACEHOLDER" })
            {
                string secret = DESEncryptor.EncryptDES("all purview 管理员", key);
                Assert.NotEqual("all purview 管理员", secret);
                Assert.Equal("all purview 管理员", DESEncryptor.DecryptDES(secret, key));
            }
            // Decrypting with a different key must not give the text back, and must return rather
            // than throw.
            Assert.NotEqual("x", DESEncryptor.DecryptDES(DESEncryptor.EncryptDES("x", "PurKey09"), "89754623"));
        }

        [Fact]
        public void MD5_OfKnownText()
        {
            // Encryptor gives the digest as uppercase hex and NEUMD5 the same digest in lowercase;
            // the string and UTF-8 byte overloads of Encryptor agree for this ASCII text.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", MD5Encryptor.Encryptor("abc"));
            Assert.Equal(MD5Encryptor.Encryptor("abc"), MD5Encryptor.Encryptor(Encoding.UTF8.GetBytes("abc")));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Encryptor.NEUMD5("abc"));
        }
    }
}
