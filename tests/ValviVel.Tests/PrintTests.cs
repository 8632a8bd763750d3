/*
 * Drives PrnMain's two printed lists from files placed in the handheld folder under Storage
 * Card\pnpachl: a deposit list from iptmp.txt with header ipinfotmp.txt, and a modification list
 * from motmp.txt with header moinfotmp.txt. Rows are pipe-separated, and a good header line starts
 * with today's date written twice. The tests compare PrnMain's static page count and deposit sum
 * with values computed here. They also check that missing or empty input shows one box and leaves
 * m_page at 0.
 */
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ValviVel.Tests
{
    public class PrintTests : PrnMainTest
    {
        private void WriteDeviceFile(string name, string text)
        {
            string path = Path.Combine(Device, "Storage Card", "pnpachl", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        // The page rules of both lists: page one loses 7 rows to the title block, later pages 3;
        // a page that fills up asks for another.
        private static int Pages(int rows, int lineHeight)
        {
            // Reads the default printer's page, so the expected count follows whatever printer the
            // machine has.
            PageSettings page = new PrintDocument().DefaultPageSettings;
            // Integer division drops a partial row: a page 1100 high with margins of 100 and
            // 20-pixel lines holds 900 / 20 = 45 rows.
            int perPage = (page.Bounds.Height - page.Margins.Top - page.Margins.Bottom) / lineHeight;
            int pages = 0;
            // With 45 rows per page and 50 rows, page one takes 38, leaving 12, which is fewer
            // than 42, so the result is 2. Exactly 38 rows also gives 2, because a full page asks
            // for another.
            while (rows >= perPage - (pages == 0 ? 7 : 3))
            {
                rows -= perPage - (pages == 0 ? 7 : 3);
                pages++;
            }
            return pages + 1;
        }

        [Fact]
        public void DepositListPrintsEveryPageAndTotalsTheDeposits()
        {
            StringBuilder rows = new StringBuilder();
            int sum = 0;
            for (int i = 1; i <= 50; i++)
            {
                // Every fifth row has a zero deposit, so the expected sum is 1000 times (1275 -
                // 275) = 1,000,000.
                int deposit = i % 5 == 0 ? 0 : i * 1000;
                sum += deposit;
                // The second field pairs the rows (1, 1, 2, 2, ...), the ninth field is filled on
                // even rows and the eleventh on every third row.
                rows.Append("0|" + (i + 1) / 2 + "|x|9123456789012|01|" + deposit + "|500000|홍길동|" + (i % 2 == 0 ? "가게" : "") + "|x|" + (i % 3 == 0 ? "수" : "") + "\r\n");
            }
            WriteDeviceFile("iptmp.txt", rows.ToString());
            // The header's last field is 50, matching the number of rows written.
            WriteDeviceFile("ipinfotmp.txt", Today + Today + "|김|철수|x|x|50\r\n");
            PrnMain form = Start();

            // With checkBox1 clear, no dialog opens at all, and the totals are read from PrnMain's
            // statics after printing.
            Assert.Empty(Answer(() => Click(form, "pictureBox2_Click")));
            Assert.Equal(sum, PrnMain.m_sumkum);
            Assert.Equal(Pages(50, 20), PrnMain.m_page);

            // Printed from the preview, the list starts again from page one and the first row.
            Get<CheckBox>(form, "checkBox1").Checked = true;
            // The single entry is the preview window, which Answer prints through its document and
            // then closes.
            Assert.Single(Answer(() => Click(form, "pictureBox2_Click")));
            Assert.Equal(sum, PrnMain.m_sumkum);
            Assert.Equal(Pages(50, 20), PrnMain.m_page);
            form.Close();
        }

        [Fact]
        public void DepositListWithoutHandheldTellsSoAndPrintsNothing()
        {
            PrnMain form = Start();

            // The device folder is never created here, so no handheld is found, and the box's
            // first line is the error title.
            Assert.Equal("입금리스트 오류알림", Assert.Single(Answer(() => Click(form, "pictureBox2_Click")))[0]);
            Assert.Equal(0, PrnMain.m_page);
            // The list is not copied into the working folder either.
            Assert.False(File.Exists(".\\iptmp.txt"));
            form.Close();
        }

        [Fact]
        public void DepositListWithAnEmptyHeaderFileTellsOfTheErrorAndPrintsNothing()
        {
            WriteDeviceFile("iptmp.txt", "0|1|x|9123456789012|01|1000|500000|홍길동||x|\r\n");
            // A valid data row alone is not enough: an empty header file must still stop the
            // print.
            WriteDeviceFile("ipinfotmp.txt", "");
            PrnMain form = Start();

            Assert.Single(Answer(() => Click(form, "pictureBox2_Click")));
            Assert.Equal(0, PrnMain.m_page);
            form.Close();
        }

        [Fact]
        public void ModificationListWithoutHeaderTellsOfTheErrorAndPrintsNoEarlierHeader()
        {
            WriteDeviceFile("motmp.txt", "0|x|x|123456789|x|1|이영희|x|100|200|01\r\n");
            WriteDeviceFile("moinfotmp.txt", Today + Today + "|김|철수|x|x|1\r\n");
            PrnMain form = Start();
            Assert.Empty(Answer(() => Click(form, "pictureBox3_Click")));

            // Both a lone line break and an empty file are refused, even after a good header has
            // just been printed.
            foreach (string header in new[] { "\r\n", "" })
            {
                WriteDeviceFile("moinfotmp.txt", header);
                Assert.Single(Answer(() => Click(form, "pictureBox3_Click")));
                // A page count of 0 shows nothing was printed with the header from the run before.
                Assert.Equal(0, PrnMain.m_page);
            }
            form.Close();
        }

        [Fact]
        public void ModificationListPrintsEveryPage()
        {
            StringBuilder rows = new StringBuilder();
            for (int i = 1; i <= 40; i++)
                rows.Append("0|x|x|12345678" + i % 4 + "|x|" + i + "|이영희|x|" + i * 100 + "|" + (i % 2 == 0 ? 0 : i * 200) + "|0" + (1 + i % 2) + "\r\n");
            WriteDeviceFile("motmp.txt", rows.ToString());
            WriteDeviceFile("moinfotmp.txt", Today + Today + "|김|철수|x|x|40\r\n");
            PrnMain form = Start();

            Assert.Empty(Answer(() => Click(form, "pictureBox3_Click")));
            // This list uses 25-pixel lines, so on a 900-high print area it holds 36 rows per
            // page: 29 fit on page one, and the 11 left make 2 pages.
            Assert.Equal(Pages(40, 25), PrnMain.m_page);
            form.Close();
        }
    }
}
