/*
 * Tests the copies between the PC and the handheld folder for code 1234 and course 0012. A
 * download sends today's extract from the tmp folder to Storage Card\orgtxt\FS12340012.JIP. An
 * upload brings Storage Card\sendtxt\FS12340012.JIP to FS12340012.TXT under C:\DORDEREX\PELTETOR.
 * Each step answers with exactly one box, whose lines show success, a missing or stale file, or no
 * handheld.
 */
using System;
using System.IO;
using Xunit;

namespace ValviVel.Tests
{
    public class TransferTests : PrnMainTest
    {
        /// <summary>
        /// Windows paths ignore case, so this is the parent of the extract folder used below.
        /// </summary>
        private const string Uploaded = "C:\\DORDEREX\\PELTETOR\\FS12340012.TXT";

        private PrnMain StartWithCodeAndCourse()
        {
            PrnMain form = Start();
            // The file names come from these two texts: FS, then the code, then the course.
            SetText(form, "textBox2", "1234");
            SetText(form, "textBox3", "0012");
            return form;
        }

        private static void WriteExtract(string day)
        {
            // The day is in both the name and the content, so a copied file can be matched to its
            // source.
            File.WriteAllText(Path.Combine("C:\\DORDEREX\\peltetor\\tmp", "EX_PC_01_" + day + "_FS12340012_JIP.TXT"), day + "|extract");
        }

        /// <summary>
        /// Only the folder is created, which makes the device folder exist and the handheld count
        /// as connected; each test decides whether the file itself is there.
        /// </summary>
        private string DeviceFile(string folder)
        {
            string path = Path.Combine(Device, "Storage Card", folder, "FS12340012.JIP");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        [Fact]
        public void DownloadCopiesTodaysExtractToTheHandheld()
        {
            PrnMain form = StartWithCodeAndCourse();
            WriteExtract(Today);
            string target = DeviceFile("orgtxt");

            Assert.Equal("PC --> PDA 내리기 성공알림", Assert.Single(Answer(() => Click(form, "pictureBox1_Click")))[0]);
            Assert.Equal(Today + "|extract", File.ReadAllText(target));
            form.Close();
        }

        [Fact]
        public void DownloadRefusesAnOldExtractAndTellsOfAMissingHandheld()
        {
            PrnMain form = StartWithCodeAndCourse();
            // Yesterday's extract alone is refused, while no device folder exists yet.
            WriteExtract(DateTime.Now.AddDays(-1).ToString("yyyyMMdd"));
            Assert.Contains("발췌파일이 없습니다", Assert.Single(Answer(() => Click(form, "pictureBox1_Click")))[1]);

            // Today's extract now passes, but with no device folder the copy fails, and the third
            // line asks for the connection to be checked.
            WriteExtract(Today);
            string[] shown = Assert.Single(Answer(() => Click(form, "pictureBox1_Click")));
            Assert.Equal("PC --> PDA 내리기 오류", shown[0]);
            Assert.Equal("PC와의 연결을 확인하십시오(Active Sync 확인).", shown[2]);
            form.Close();
        }

        [Fact]
        public void UploadCopiesTodaysFileFromTheHandheld()
        {
            PrnMain form = StartWithCodeAndCourse();
            File.WriteAllText(DeviceFile("sendtxt"), Today + "|collected\r\n");

            Assert.Equal("PDA --> PC 올리기 성공알림", Assert.Single(Answer(() => Click(form, "pictureBox4_Click")))[0]);
            Assert.Equal(Today + "|collected\r\n", File.ReadAllText(Uploaded));
            form.Close();
        }

        [Fact]
        public void UploadTellsOfAMissingFileAndKeepsAFileOfAnotherDay()
        {
            PrnMain form = StartWithCodeAndCourse();
            // The handheld is present but holds no file, so the first upload reports that nothing
            // is there to send.
            string source = DeviceFile("sendtxt");
            Assert.Equal("PC로 보낼 자료파일이 없습니다.", Assert.Single(Answer(() => Click(form, "pictureBox4_Click")))[1]);

            // The content starts with a date other than today, which brings a warning in the third
            // line.
            File.WriteAllText(source, "20200101|collected\r\n");
            Assert.Equal("오늘 작업파일이 아닙니다.", Assert.Single(Answer(() => Click(form, "pictureBox4_Click")))[2]);
            // The file still reaches the upload path despite that warning.
            Assert.True(File.Exists(Uploaded));
            form.Close();
        }
    }
}
