/*
 * Checks PrnMain's start-up. It creates the extract folder C:\DORDEREX\peltetor\tmp and empty
 * gulline.txt and Basic.txt in the working folder. When those files are empty it shows default
 * titles and 0000 for code and course, and otherwise it reads the saved values back. It also
 * leaves only the two newest extracts for the code and course.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValviVel.Tests
{
    public class StartTests : PrnMainTest
    {
        /// <summary>
        /// This is a fixed absolute path outside the test's temporary folder, so its contents
        /// outlast each test.
        /// </summary>
        private const string Tmp = "C:\\DORDEREX\\peltetor\\tmp";

        private static void AssertFields(PrnMain form, string titles, string code, string course)
        {
            Assert.Equal(titles, Get<TextBox>(form, "textBox1").Text);
            Assert.Equal(code, Get<TextBox>(form, "textBox2").Text);
            Assert.Equal(course, Get<TextBox>(form, "textBox3").Text);
        }

        [Fact]
        public void StartCreatesFoldersAndSettingsThenRestoresThemAndKeepsTwoNewestExtracts()
        {
            PrnMain form = Start();
            Assert.True(Directory.Exists(Tmp));
            Assert.True(File.Exists(".\\gulline.txt"));
            Assert.True(File.Exists(".\\Basic.txt"));
            // The default titles are three names in one comma-separated line.
            AssertFields(form, "담 당,과 장,상 무", "0000", "0000");
            form.Close();

            // The files made by the first start are empty: the defaults come back.
            form = Start();
            AssertFields(form, "담 당,과 장,상 무", "0000", "0000");
            form.Close();

            File.WriteAllText(".\\gulline.txt", "팀 장,부 장\r\n");
            File.WriteAllText(".\\Basic.txt", "1234,0012\r\n");
            // Three extracts for code 1234 and course 0012 are written; the start keeps 20261202
            // and 20261203 and deletes 20261201.
            foreach (string day in new[] { "20261201", "20261203", "20261202" })
                File.WriteAllText(Path.Combine(Tmp, "EX_PC_01_" + day + "_FS12340012_JIP.TXT"), day);

            form = Start();
            AssertFields(form, "팀 장,부 장", "1234", "0012");
            // Sorting the names makes the check independent of the order GetFiles returns.
            Assert.Equal(new[] { "EX_PC_01_20261202_FS12340012_JIP.TXT", "EX_PC_01_20261203_FS12340012_JIP.TXT" },
                Directory.GetFiles(Tmp).Select(Path.GetFileName).OrderBy(n => n));
            form.Close();
        }
    }
}
