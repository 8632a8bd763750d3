/*
 * Copies per-course work files between C:\DORDEREX\peltetor and a device reached over RAPI, and
 * prints deposit and modification lists fetched from that device. On load, the form restores the
 * approval titles and the two four-digit codes from settings files, then prunes the tmp extract
 * files. Each print click copies a data file and an info file from the device and splits the info
 * line into a static array. It then opens the data file in streamToPrint and starts a
 * PrintDocument whose page handler reads rows from that reader. Static fields carry the page
 * count, total and grouping key between page events, and BeginPrint resets the count and total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Data.OleDb;

using OpenNETCF.Desktop.Communication;

namespace ValviVel
{

    public partial class PrnMain : Form
    {
        //페이지수
        public static int m_page = 0;
        /// <summary>
        /// Running total of nonzero deposit amounts for the current deposit print run.
        /// ippd_PrintPage adds to it row by row and prints it on the last page; the deposit click
        /// handler and BeginPrint reset it.
        /// </summary>
        public static int m_sumkum = 0;
        /// <summary>
        /// Key of the last row whose identifying columns were drawn: the order number (column 1) in
        /// the deposit list, the account (column 3) in the modification list. It is never cleared,
        /// so it carries across pages and runs.
        /// </summary>
        public static string m_saveord = null;
        /// <summary>
        /// First line of gulline.txt as read at load; it is only used to fill textBox1.
        /// </summary>
        public static string m_savegul = null;
        /// <summary>
        /// Fields of the first line of ipinfotmp.txt split on '|', set by the deposit click handler
        /// and read by ippd_PrintPage; stays null when that line is empty.
        /// </summary>
        public static string[] m_ipinfo = null;
        /// <summary>
        /// Same as m_ipinfo for moinfotmp.txt, read by mopd_PrintPage.
        /// </summary>
        public static string[] m_moinfo = null;
        /// <summary>
        /// Approval titles split on commas from textBox1 just before printing; each becomes one
        /// signature box on the first page, e.g. three titles give three boxes.
        /// </summary>
        public static string[] m_gulline = null;

        /// <summary>
        /// Device-side paths of the deposit data and info files; the deposit click handler copies
        /// them into the working folder as .\iptmp.txt and .\ipinfotmp.txt.
        /// </summary>
        public static string ip_filename = "\\Storage Card\\pnpachl\\iptmp.txt";
        public static string ipinfo_filename = "\\Storage Card\\pnpachl\\ipinfotmp.txt";

        /// <summary>
        /// Device-side paths of the modification data and info files, copied to .\motmp.txt and
        /// .\moinfotmp.txt.
        /// </summary>
        public static string md_filename = "\\Storage Card\\pnpachl\\motmp.txt";
        public static string mdinfo_filename = "\\Storage Card\\pnpachl\\moinfotmp.txt";
        
        //작업명
        public static string m_jobTitle;
        //메세지박스 문자열
        public static string MessageStr1;
        public static string MessageStr2;
        public static string MessageStr3;
        public static string MessageStr4;

        /// <summary>
        /// One reader shared by the load handler and both print flows. The click handlers leave the
        /// data file open here while printing, the PrintPage handlers read rows from it, and
        /// BeginPrint rewinds it, so it must be open before Print or the preview starts.
        /// </summary>
        private System.IO.StreamReader streamToPrint;

        public PrnMain()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Prepares the folders, restores saved settings into the text boxes, then prunes extract
        /// files; the pruning pattern uses the codes just restored, so it must run after them.
        /// </summary>
        private void PrnMain_Load(object sender, EventArgs e)
        {
            string chk_str;
            FileStream myFs;

            string[] saveline;
            string SearchWord;

            string[] arrfile;
            int m_i;

            //파출폴더를 체크
            if (Directory.Exists("C:\\DORDEREX"))
            {
                // Builds C:\DORDEREX\peltetor\tmp level by level, creating only the levels that
                // are missing; tmp is where extract files are searched here and on download.
                if (Directory.Exists("C:\\DORDEREX\\peltetor"))
                {
                    if (!Directory.Exists("C:\\DORDEREX\\peltetor\\tmp"))
                    {
                        Directory.CreateDirectory("C:\\DORDEREX\\peltetor\\tmp");
                    }

                }
                else
                {
                    Directory.CreateDirectory("C:\\DORDEREX\\peltetor");
                    Directory.CreateDirectory("C:\\DORDEREX\\peltetor\\tmp");
                }
            }
            else
            {
                Directory.CreateDirectory("C:\\DORDEREX");
                Directory.CreateDirectory("C:\\DORDEREX\\peltetor");
                Directory.CreateDirectory("C:\\DORDEREX\\peltetor\\tmp");
            }


            //결재라인에 대한 정보를 자원에서 읽는다
            if (File.Exists(".\\gulline.txt"))
            {
                // Only the first line matters; it holds the comma-separated approval titles that
                // pictureBox5_Click saves.
                streamToPrint = new StreamReader(".\\gulline.txt");
                m_savegul = streamToPrint.ReadLine();
                // An empty file or an empty first line selects the default titles.
                if (!string.IsNullOrEmpty(m_savegul))
                    textBox1.Text = m_savegul;
                else
                    textBox1.Text = "담 당,과 장,상 무";

                streamToPrint.Close();

            }
            else
            {
                // Creates an empty settings file so later loads take the read branch; the stream
                // returned by File.Create is closed at once so the file is not held open.
                myFs = File.Create(".\\gulline.txt");
                myFs.Close();

                textBox1.Text = "담 당,과 장,상 무";
            }


            //기초정보에 대한 정보를 자원에서 읽는다
            if (File.Exists(".\\Basic.txt"))
            {
                // The first line is expected as 'code,course', the format pictureBox5_Click
                // writes; e.g. '1234,0007' puts '1234' in textBox2 and '0007' in textBox3.
                streamToPrint = new StreamReader(".\\Basic.txt");
                chk_str = streamToPrint.ReadLine();
                if (!string.IsNullOrEmpty(chk_str))
                {
                    saveline = chk_str.Split(',');
                    textBox2.Text = saveline[0];
                    textBox3.Text = saveline[1];
                }
                else
                {
                    textBox2.Text = "0000";
                    textBox3.Text = "0000";
                }

                streamToPrint.Close();

            }
            else
            {
                myFs = File.Create(".\\Basic.txt");
                myFs.Close();

                // A newly created, empty Basic.txt gets the same '0000' placeholders as an empty
                // first line.
                textBox2.Text = "0000";
                textBox3.Text = "0000";
            }



            //3일치 파일 Rename처리
            string m_order = string.Format("{0:0000}", Convert.ToInt32(textBox3.Text));
            // The course is reparsed and zero-padded to four digits (textBox3 '7' gives '0007';
            // Convert.ToInt32 throws on non-digits), so code 1234 with course 7 searches for
            // '*FS12340007_JIP.TXT'.
            SearchWord = "*FS" + textBox2.Text.Trim() + m_order + "_JIP.TXT";
            arrfile = Directory.GetFiles("C:\\DORDEREX\\peltetor\\tmp", SearchWord);
            // Sorting then reversing puts the names that sort last first; the download handler
            // uses the same ordering and takes index 0.
            Array.Sort(arrfile);
            Array.Reverse(arrfile);

            // Only the first two entries survive; e.g. five matches delete indexes 2, 3 and 4,
            // while two or fewer matches delete nothing.
            if (arrfile.Length > 2)
            {
                for (m_i = 2; m_i < arrfile.Length; m_i++)
                {
                    File.Delete(arrfile[m_i]);
                }
            }
        }



        private void ConnectCall()
        {
        }


        private void DisConnectCall()
        {
        }



        #region  "입금처리"

        //입금처리
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            string SaveStr;

            // Page count and total start at zero for this run; BeginPrint clears them again when
            // printing actually starts.
            m_page = 0;
            m_sumkum = 0;


            //인쇄작업처리화면
            PrnjobprocInfo myPrnjobprocInfo = new PrnjobprocInfo();
            // The job title field is set before the modal progress form opens, and the transfer
            // below starts only after that form has closed.
            m_jobTitle = "입금리스트를 준비하고 있습니다.";
            myPrnjobprocInfo.ShowDialog();
            myPrnjobprocInfo.Dispose();

            //입금리스트출력
            if (System.IO.File.Exists(@".\iptmp.txt"))
                System.IO.File.Delete(@".\iptmp.txt");

            // Local copies from an earlier run are removed before fetching, so the working folder
            // holds only files copied in this run.
            if (System.IO.File.Exists(@".\ipinfotmp.txt"))
                System.IO.File.Delete(@".\ipinfotmp.txt");

            // Connecting and both copies share one try: any failure shows the error dialog and
            // returns before printing, and the finally block disconnects on every path, that
            // return included.
            using (RAPI rapi = new RAPI())
            {
                try
                {
                    rapi.RAPIConnected += new RAPIConnectedHandler(ConnectCall);
                    rapi.RAPIDisconnected += new RAPIConnectedHandler(DisConnectCall);
                    rapi.Connect(false, -1 /*use the first device*/);

                    // CopyFileFromDevice takes the local path first and the device path second;
                    // true lets it overwrite an existing local file.
                    rapi.CopyFileFromDevice(@".\iptmp.txt", ip_filename, true);
                    rapi.CopyFileFromDevice(@".\ipinfotmp.txt", ipinfo_filename, true);
                }
                catch
                {
                    MessageStr1 = "입금리스트 오류알림";
                    MessageStr2 = "인쇄준비 작업이 안되었거나 입금자료가 없습니다.";
                    MessageStr3 = "또는 PC와의 연결을 확인하십시오(ActiveSync 확인).";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                    return;
                }
                finally
                {
                    rapi.Disconnect();
                }
            }




            //결재라인
            m_gulline = null;
            // Titles come from the text box as it is now, not from gulline.txt, so unsaved edits
            // are printed too; e.g. '담 당,과 장,상 무' yields three titles.
            m_gulline = textBox1.Text.Trim().Split(',');


            //상단라인 정보
            m_ipinfo = null;
            // Only the first line is used. It is pipe-separated: [0] is the 16-digit date range,
            // [1] and [2] are joined for 담당자, and [5] is the row count for the total line. An
            // empty file or a blank first line leaves m_ipinfo null.
            streamToPrint = new StreamReader(".\\ipinfotmp.txt");
            SaveStr = streamToPrint.ReadLine();

            if (!string.IsNullOrEmpty(SaveStr))
            {
                m_ipinfo = SaveStr.Trim().Split('|');
            }

            streamToPrint.Close();



            //선택라인 출력
            try
            {
                // The data file stays open in streamToPrint for the whole print or preview,
                // because ippd_PrintPage reads its rows; it is closed only after Print or the
                // preview dialog returns.
                streamToPrint = new StreamReader(".\\iptmp.txt");
                try
                {
                    PrintDocument ippd = new PrintDocument();
                    ippd.PrintPage += new PrintPageEventHandler(this.ippd_PrintPage);
                    // BeginPrint is hooked alongside PrintPage so every run, including a print
                    // started from inside the preview, rewinds the reader and resets the counters.
                    ippd.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);

                    // Checked shows the designer's preview dialog; unchecked prints at once with
                    // the new PrintDocument's default settings.
                    if (checkBox1.Checked == true)
                    {
                        if (ippd != null)
                        {
                            printPreviewDialog1.Document = ippd;
                            printPreviewDialog1.ShowDialog();
                        }
                    }
                    else
                    {
                        ippd.Print();
                    }
                }
                finally
                {
                    streamToPrint.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from opening the data file or from printing are shown in a message
                // box instead of leaving the click handler.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing an already closed StreamReader has no effect, so this repeat close after
                // the inner finally is harmless.
                if (streamToPrint != null)
                {
                    streamToPrint.Close();
                }
            }
        }



        /// <summary>
        /// Draws one page of the deposit list and runs once per page. Each row is split on '|':
        /// column 1 is the order number, 3 the account, 4 text drawn at x 410, 5 the deposit
        /// amount, 6 the amount under the 잔액 heading, 7 the name, 8 a trade name, 10 the check
        /// mark. It sets HasMorePages while rows remain.
        /// </summary>
        private void ippd_PrintPage(object sender, PrintPageEventArgs e)
        {

            float linesPerPage = 0;
            float yPos = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            int lineHeight = 0;
            int currentLine = 0;
            int linein = 0;
            string SaveStr = null;
            string ll_accnBh;
            string ll_gul, ll_strdate;
            string ll_accnno;
            string ll_accnname;
            string ll_inmoney;
            string ll_outmoney;


            // m_ipinfo[0] must hold at least 16 characters after trimming: characters 0–3, 4–5 and
            // 6–7 give year, month and day of the start date, and 8–15 the end date in the same
            // way, joined as 'YYYY년MM월DD일 ~ YYYY년MM월DD일'.
            ll_accnBh = m_ipinfo[0].Trim().Substring(0, 4) + "년" + m_ipinfo[0].Trim().Substring(4, 2) + "월" + m_ipinfo[0].Trim().Substring(6, 2) + "일 ~ " + m_ipinfo[0].Trim().Substring(8, 4) + "년" + m_ipinfo[0].Trim().Substring(12, 2) + "월" + m_ipinfo[0].Trim().Substring(14, 2) + "일";

            // The print time is computed on every page call but drawn only on the first page.
            ll_strdate = System.DateTime.Now.ToString("yyyy년MM월dd일  HH시mm분ss초");

            // Fields 1 and 2 of the info line are joined with a space to form the 담당자 text.
            ll_gul = m_ipinfo[1] + " " + m_ipinfo[2];


            //라인수
            lineHeight = 20;
            // MarginBounds is in hundredths of an inch and the division is integral; e.g. a margin
            // height of 900 gives 45 rows of 20 before the header deductions below.
            linesPerPage = e.MarginBounds.Height / lineHeight;

            // m_page doubles as the first-page flag, which is why it is reset to 0 before each
            // print run.
            if (m_page == 0)
            {
                // The first page gives up 7 rows to the title, approval boxes and headings, and
                // rows start 165 lower. With a margin top of 100, the first row sits at 265, just
                // below the rule at 250; a 900 height leaves 38 rows.
                linesPerPage = linesPerPage - 7;
                topMargin = topMargin + 165;
                //상단라인출력(결재라인)
                e.Graphics.DrawString("파출입금내역서", new Font("굴림체", 20, FontStyle.Bold), Brushes.Blue, 300, 50);

                linein = 650;
                // Boxes are placed right to left from x 650 in steps of 80, starting with the last
                // title, so three titles land at 490, 570 and 650 and read left to right in their
                // given order.
                for (int i = m_gulline.Length - 1; i >= 0; i--)
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(linein, 100, 80, 75));
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(linein, 100, 80, 25));
                    e.Graphics.DrawString(m_gulline[i], new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, linein + 15, 105);
                    linein = linein - 80;
                }


                //테이블상단라인
                e.Graphics.DrawString("입금일자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 190);
                e.Graphics.DrawString(ll_accnBh, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 175, 190);
                e.Graphics.DrawString("인쇄일자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 205);
                e.Graphics.DrawString(ll_strdate, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 175, 205);
                e.Graphics.DrawString("담당자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 590, 205);
                e.Graphics.DrawString(ll_gul, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 652, 205);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 220);

                //테이블항목라인
                e.Graphics.DrawString("순번", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 235);
                e.Graphics.DrawString("계좌번호", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 150, 235);
                e.Graphics.DrawString("성명(상호)", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 270, 235);
                e.Graphics.DrawString("입금금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 470, 235);
                e.Graphics.DrawString("구분", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 532, 235);
                e.Graphics.DrawString("잔액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 700, 235);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 250);
            }
            else
            {
                // Later pages repeat only the column headings, at y 100 to 130, and start rows 45
                // below the margin top; a 900 height leaves 42 rows.
                linesPerPage = linesPerPage - 3;
                topMargin = topMargin + 45;
                //테이블상단라인
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 100);

                //테이블항목라인
                e.Graphics.DrawString("순번", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 115);
                e.Graphics.DrawString("계좌번호", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 150, 115);
                e.Graphics.DrawString("성명(상호)", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 270, 115);
                e.Graphics.DrawString("입금금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 470, 115);
                e.Graphics.DrawString("구분", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 532, 115);
                e.Graphics.DrawString("잔액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 700, 115);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 130);
            }


            // The row count is tested before ReadLine, so a full page stops without consuming the
            // next line; with the tests swapped, one row would be lost at each page break.
            while (currentLine < linesPerPage
               && ((SaveStr = streamToPrint.ReadLine()) != null))
            {
                string[] arrcol;
                arrcol = null;

                arrcol = SaveStr.Trim().Split('|');

                ll_accnBh = "";
                ll_accnno = "";
                ll_accnname = "";
                ll_inmoney = "";
                ll_outmoney = "";

                // Accounts of 13 or more characters that start with '9' print as 4-4-4-1, e.g.
                // '9123456789012' → '9123-4567-8901-2'. Other long ones skip the first four
                // characters, '0000121234561' → '12-123456-1'. Shorter ones use the first nine,
                // '121234561' → '12-123456-1'. Under nine characters Substring throws.
                if (arrcol[3].Trim().Length >= 13)
                {
                    if (arrcol[3].Trim().Substring(0, 1) == "9")
                    {
                        ll_accnBh = arrcol[3].Trim().Substring(0, 4) + "-" + arrcol[3].Trim().Substring(4, 4) + "-" + arrcol[3].Trim().Substring(8, 4) + "-" + arrcol[3].Trim().Substring(12, 1);
                    }
                    else
                    {
                        ll_accnBh = arrcol[3].Trim().Substring(4, 2) + "-" + arrcol[3].Trim().Substring(6, 6) + "-" + arrcol[3].Trim().Substring(12, 1);
                    }
                }
                else
                {
                    ll_accnBh = arrcol[3].Trim().Substring(0, 2) + "-" + arrcol[3].Trim().Substring(2, 6) + "-" + arrcol[3].Trim().Substring(8, 1);
                }



                // The trade name is added in parentheses when column 8 is not exactly empty; the
                // comparison is untrimmed, so a field of spaces still adds the parentheses.
                if (arrcol[8] != "")
                    ll_accnname = arrcol[7].Trim() + "(" + arrcol[8] + ")";
                else
                    ll_accnname = arrcol[7].Trim();


                // Only nonzero deposits add to m_sumkum. It is reset only before each print run, so
                // the total on the last page covers all pages.
                if (Convert.ToInt32(arrcol[5]) != 0)
                {
                    m_sumkum = m_sumkum + Convert.ToInt32(arrcol[5]);

                    // Amounts get comma grouping and are left-padded to 12 characters, e.g.
                    // 1234567 → '1,234,567' → '   1,234,567'. Zero uses a fixed 12-character
                    // literal so the column still lines up. Column 5 must parse as Int32.
                    ll_inmoney = Front_SpaceAdd_Rtn(Convert.ToInt32(arrcol[5]).ToString("###,###,##0"));
                }
                else
                {
                    ll_inmoney = "           0";
                }


                if (Convert.ToInt32(arrcol[6]) != 0)
                {
                    // Column 6 gets the same formatting and is drawn under the 잔액 heading at x
                    // 640.
                    ll_outmoney = Front_SpaceAdd_Rtn(Convert.ToInt32(arrcol[6]).ToString("###,###,##0"));
                }
                else
                {
                    ll_outmoney = "           0";
                }
                



                // Rows are spaced 20 units from the adjusted top, so with a margin top of 100, row
                // n on the first page sits at 265 + 20n.
                yPos = topMargin + (currentLine * lineHeight);


                // Consecutive rows with the same order number print the number, account and name
                // only once. The first row of each page always prints them, so a group split
                // across pages shows them again at the top.
                if (currentLine != 0 && m_saveord == arrcol[1].Trim())
                {
                    //같은 순번일때는 순번출력하지 않음
                }
                else
                {
                    m_saveord = arrcol[1].Trim();
                    e.Graphics.DrawString(arrcol[1].Trim(), new Font("굴림체", 10), Brushes.Black, 100, yPos);
                    e.Graphics.DrawString(ll_accnBh, new Font("굴림체", 10), Brushes.Black, 150, yPos);
                    e.Graphics.DrawString(ll_accnname, new Font("굴림체", 10), Brushes.Black, 270, yPos);
                }


                // Column 4 and the deposit amount are drawn on every row, including rows grouped
                // under an earlier order number.
                e.Graphics.DrawString(arrcol[4].Trim(), new Font("굴림체", 10), Brushes.Black, 410, yPos);
                e.Graphics.DrawString(ll_inmoney, new Font("굴림체", 10), Brushes.Black, 440, yPos);

                // Only the value '수' writes 수표 in the 구분 column; any other value leaves that
                // column blank.
                if (arrcol[10].Trim() == "수")
                    e.Graphics.DrawString("수표", new Font("굴림체", 10), Brushes.Black, 532, yPos);


                e.Graphics.DrawString(ll_outmoney, new Font("굴림체", 10), Brushes.Black, 640, yPos);






                currentLine++;
            }




            // A non-null SaveStr means the loop stopped on a full page after drawing its last row,
            // so another page is requested. When the rows end exactly at a page boundary, the next
            // call finds no row and prints only the headings and closing lines.
            if (SaveStr != null)
            {
                m_page = m_page + 1;
                e.Graphics.DrawString("────────────────────  " + m_page.ToString("00") + "  ────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos + lineHeight);

                e.HasMorePages = true;
            }
            else
            {
                // At end of data, the footer and total are drawn only when info field 5, read as
                // Int16, is positive. With zero, neither appears and HasMorePages keeps its
                // default of false.
                if (Convert.ToInt16(m_ipinfo[5]) > 0)
                {
                    m_page = m_page + 1;
                    e.Graphics.DrawString("────────────────────  " + m_page.ToString("00") + "  ────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos + lineHeight);
                    // The row count comes from the info file, while the amount is m_sumkum
                    // accumulated over every page of this run.
                    e.Graphics.DrawString("총 " + m_ipinfo[5].Trim() + " 건 입금 입금총액 : " + m_sumkum.ToString("###,###,##0") + " 원", new Font("굴림체", 10, FontStyle.Bold), Brushes.Blue, leftMargin, yPos + lineHeight + 10);

                    e.HasMorePages = false;
                }
            }

        }

        #endregion



        #region "수정처리"

        //수정처리
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            string SaveStr;

            // Only the page count is reset here; the modification list never uses m_sumkum, and
            // BeginPrint resets both in any case.
            m_page = 0;


            //인쇄작업처리화면
            PrnjobprocInfo myPrnjobprocInfo = new PrnjobprocInfo();
            m_jobTitle = "수정리스트를 준비하고 있습니다.";
            myPrnjobprocInfo.ShowDialog();
            myPrnjobprocInfo.Dispose();

            //수정리스트출력
            if (System.IO.File.Exists(@".\motmp.txt"))
                System.IO.File.Delete(@".\motmp.txt");

            if (System.IO.File.Exists(@".\moinfotmp.txt"))
                System.IO.File.Delete(@".\moinfotmp.txt");

            // Same fetch pattern as the deposit list: a failure connecting or copying either file
            // shows the error dialog and returns, and the connection is closed on every path.
            using (RAPI rapi = new RAPI())
            {
                try
                {
                    rapi.RAPIConnected += new RAPIConnectedHandler(ConnectCall);
                    rapi.RAPIDisconnected += new RAPIConnectedHandler(DisConnectCall);
                    rapi.Connect(false, -1 /*use the first device*/);

                    rapi.CopyFileFromDevice(@".\motmp.txt", md_filename, true);
                    rapi.CopyFileFromDevice(@".\moinfotmp.txt", mdinfo_filename, true);
                }
                catch
                {
                    MessageStr1 = "수정리스트 오류알림";
                    MessageStr2 = "인쇄준비 작업이 안되었거나 수정자료가 없습니다.";
                    MessageStr3 = "또는 PC와의 연결을 확인하십시오(ActiveSync 확인).";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                    return;
                }
                finally
                {
                    rapi.Disconnect();
                }
            }


            //결재라인
            m_gulline = null;
            // Titles again come from the current text box contents, saved or not.
            m_gulline = textBox1.Text.Trim().Split(',');

            //상단라인 정보
            m_moinfo = null;
            // Only the first line is read; with an empty file or blank line m_moinfo stays null.
            streamToPrint = new StreamReader(".\\moinfotmp.txt");
            SaveStr = streamToPrint.ReadLine();

            if (!string.IsNullOrEmpty(SaveStr))
            {
                m_moinfo = SaveStr.Trim().Split('|');
            }

            streamToPrint.Close();


            //선택라인 출력
            try
            {
                streamToPrint = new StreamReader(".\\motmp.txt");
                try
                {
                    PrintDocument mopd = new PrintDocument();
                    mopd.PrintPage += new PrintPageEventHandler(this.mopd_PrintPage);
                    mopd.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);

                    if (checkBox1.Checked == true)
                    {
                        // Unlike the deposit list, this path creates a fresh preview dialog each
                        // time and sizes it to the whole primary screen.
                        System.Windows.Forms.PrintPreviewDialog dlg = new System.Windows.Forms.PrintPreviewDialog();
                        if (mopd != null)
                        {
                            dlg.Document = mopd;
                            dlg.SetDesktopBounds(0, 0, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
                            dlg.ShowDialog();
                        }
                    }
                    else
                    {
                        mopd.Print();
                    }
                }
                finally
                {
                    streamToPrint.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (streamToPrint != null)
                {
                    streamToPrint.Close();
                }
            }
        }



        /// <summary>
        /// Draws one page of the modification list with the same paging as ippd_PrintPage but
        /// 25-unit rows. Row columns: 3 account, 5 the number under 순번, 6 name, 8 amount before, 9
        /// amount after, 10 the kind code. m_moinfo fields 0, 1, 2 and 5 supply the date range, the
        /// person and the row count.
        /// </summary>
        private void mopd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            float linesPerPage = 0;
            float yPos = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            int lineHeight = 0;
            int currentLine = 0;
            int linein = 0;
            string SaveStr = null;
            string ll_accnBh;
            string ll_gul, ll_strdate;
            string ll_before;
            string ll_after;


            ll_accnBh = m_moinfo[0].Trim().Substring(0, 4) + "년" + m_moinfo[0].Trim().Substring(4, 2) + "월" + m_moinfo[0].Trim().Substring(6, 2) + "일 ~ " + m_moinfo[0].Trim().Substring(8, 4) + "년" + m_moinfo[0].Trim().Substring(12, 2) + "월" + m_moinfo[0].Trim().Substring(14, 2) + "일";

            ll_strdate = System.DateTime.Now.ToString("yyyy년MM월dd일  HH시mm분ss초");

            ll_gul = m_moinfo[1] + " " + m_moinfo[2];


            //라인수
            lineHeight = 25;
            // With a margin height of 900 this gives 36 rows; after the deductions below, the
            // first page keeps 29 and later pages 33.
            linesPerPage = e.MarginBounds.Height / lineHeight;

            if (m_page == 0)
            {
                linesPerPage = linesPerPage - 7;
                topMargin = topMargin + 165;
                //상단라인출력(결재라인)
                e.Graphics.DrawString("파출수정내역서", new Font("굴림체", 20, FontStyle.Bold), Brushes.Blue, 300, 50);

                linein = 650;
                for (int i = m_gulline.Length - 1; i >= 0; i--)
                {
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(linein, 100, 80, 75));
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(linein, 100, 80, 25));
                    e.Graphics.DrawString(m_gulline[i], new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, linein + 15, 105);
                    linein = linein - 80;
                }

                //테이블상단라인
                e.Graphics.DrawString("수정일자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 190);
                e.Graphics.DrawString(ll_accnBh, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 175, 190);
                e.Graphics.DrawString("인쇄일자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 205);
                e.Graphics.DrawString(ll_strdate, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 175, 205);
                e.Graphics.DrawString("담당자 : ", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 590, 205);
                e.Graphics.DrawString(ll_gul, new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 652, 205);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 220);

                //테이블항목라인
                e.Graphics.DrawString("순번", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 235);
                e.Graphics.DrawString("계좌번호", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 150, 235);
                e.Graphics.DrawString("성  명", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 270, 235);
                e.Graphics.DrawString("수정전금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 355, 235);
                e.Graphics.DrawString("수정후금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 495, 235);
                e.Graphics.DrawString("구분", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 700, 235);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 250);
            }
            else
            {
                linesPerPage = linesPerPage - 3;
                // Later pages draw the headings at y 120 to 150 and start rows 65 below the margin
                // top.
                topMargin = topMargin + 65;
                //테이블상단라인
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 120);

                //테이블항목라인
                e.Graphics.DrawString("순번", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 135);
                e.Graphics.DrawString("계좌번호", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 150, 135);
                e.Graphics.DrawString("성  명", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 270, 135);
                e.Graphics.DrawString("수정전금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 355, 135);
                e.Graphics.DrawString("수정후금액", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 495, 135);
                e.Graphics.DrawString("구분", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 700, 135);
                e.Graphics.DrawString("───────────────────────────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, 100, 150);
            }




            while (currentLine < linesPerPage
                && ((SaveStr = streamToPrint.ReadLine()) != null))
            {
                string[] arrcol;
                arrcol = null;

                arrcol = SaveStr.Trim().Split('|');

                ll_accnBh = "";


                // Same account formatting rules as the deposit list, including the nine-character
                // minimum.
                if (arrcol[3].Trim().Length >= 13)
                {
                    if (arrcol[3].Trim().Substring(0, 1) == "9")
                    {
                        ll_accnBh = arrcol[3].Trim().Substring(0, 4) + "-" + arrcol[3].Trim().Substring(4, 4) + "-" + arrcol[3].Trim().Substring(8, 4) + "-" + arrcol[3].Trim().Substring(12, 1);
                    }
                    else
                    {
                        ll_accnBh = arrcol[3].Trim().Substring(4, 2) + "-" + arrcol[3].Trim().Substring(6, 6) + "-" + arrcol[3].Trim().Substring(12, 1);
                    }
                }
                else
                {
                    ll_accnBh = arrcol[3].Trim().Substring(0, 2) + "-" + arrcol[3].Trim().Substring(2, 6) + "-" + arrcol[3].Trim().Substring(8, 1);
                }


                // Amounts before and after the change use the same padded format, with zero
                // written as a fixed 12-character literal.
                if (Convert.ToInt32(arrcol[8]) != 0)
                    ll_before = Front_SpaceAdd_Rtn(Convert.ToInt32(arrcol[8]).ToString("###,###,##0"));
                else
                    ll_before = "           0";

                if (Convert.ToInt32(arrcol[9]) != 0)
                    ll_after = Front_SpaceAdd_Rtn(Convert.ToInt32(arrcol[9]).ToString("###,###,##0"));
                else
                    ll_after = "           0";




                yPos = topMargin + (currentLine * lineHeight);


                // Rows are grouped by account (column 3), not by number, so consecutive changes to
                // one account show number, account and name once per page.
                if (currentLine != 0 && m_saveord == arrcol[3].Trim())
                {
                    //같은 계좌일때는 순번출력하지 않음
                }
                else
                {
                    m_saveord = arrcol[3].Trim();
                    e.Graphics.DrawString(arrcol[5].Trim(), new Font("굴림체", 10), Brushes.Black, 100, yPos);
                    e.Graphics.DrawString(ll_accnBh, new Font("굴림체", 10), Brushes.Black, 150, yPos);
                    e.Graphics.DrawString(arrcol[6].Trim(), new Font("굴림체", 10), Brushes.Black, 270, yPos);
                }

                e.Graphics.DrawString(ll_before, new Font("굴림체", 10), Brushes.Black, 340, yPos);
                e.Graphics.DrawString(ll_after, new Font("굴림체", 10), Brushes.Black, 480, yPos);

                // Code '01' prints 수정; every other code, an empty one included, prints 삭제.
                if (arrcol[10].Trim() == "01")
                    e.Graphics.DrawString("수정", new Font("굴림체", 10), Brushes.Black, 700, yPos);
                else
                    e.Graphics.DrawString("삭제", new Font("굴림체", 10), Brushes.Black, 700, yPos);


                currentLine++;
            }


            if (SaveStr != null)
            {
                m_page = m_page + 1;
                e.Graphics.DrawString("────────────────────  " + m_page.ToString("00") + "  ────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos + lineHeight);

                e.HasMorePages = true;
            }
            else
            {
                // The closing line shows only the row count from field 5; this list keeps no
                // amount total.
                if (Convert.ToInt16(m_moinfo[5]) > 0)
                {
                    m_page = m_page + 1;
                    e.Graphics.DrawString("────────────────────  " + m_page.ToString("00") + "  ────────────────────", new Font("굴림체", 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos + lineHeight);


                    e.Graphics.DrawString("총 " + m_moinfo[5].Trim() + " 건", new Font("굴림체", 10, FontStyle.Bold), Brushes.Blue, leftMargin, yPos + lineHeight + 10);

                    e.HasMorePages = false;
                }
            }
        }

        #endregion




        #region "데이터내리기"

        //데이터 내리기
        private void pictureBox1_Click(object sender, EventArgs e)
        {

            // Sends today's newest extract for the entered code and course to the device. The
            // steps are: validate both codes, delete the PC result file, pick the newest tmp
            // extract, check its date, show the progress form, then copy over RAPI and report
            // through the status dialog.
            int result = 0;

            string DestinationFile;
            string SaveDestFile;
            string m_order;

            string SearchWord;
            string[] arrfile;
            string[] arrsel;


            //기초정보에 입력되지 않았으면 돌아가라...
            if (textBox2.Text.Trim() == "" || textBox3.Text.Trim() == "")
            {
                MessageStr1 = "PC --> PDA 내리기 오류";
                MessageStr2 = "금고코드, 파출코스정보가 없습니다.";
                MessageStr3 = "반드시 입력하여야 합니다.";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                return;
            }

            // Lengths are checked after Trim, so ' 123' fails; the text boxes also cap input at
            // four characters.
            if (textBox2.Text.Trim().Length != 4 || textBox3.Text.Trim().Length != 4)
            {
                MessageStr1 = "PC --> PDA 내리기 오류";
                MessageStr2 = "금고코드, 파출코스는 반드시 4자리입니다.";
                MessageStr3 = "";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                return;
            }


            // The course already has four characters here, so padding keeps text such as '0007'
            // unchanged; Convert.ToInt32 still throws if it is not numeric.
            m_order = string.Format("{0:0000}", Convert.ToInt32(textBox3.Text));
            // Any PC-side result file for this code and course, the file the upload handler
            // writes, is deleted before the send, even if the send later fails.
            DestinationFile = "C:\\DORDEREX\\PELTETOR\\FS" + textBox2.Text.Trim() + m_order + ".TXT";
            if (File.Exists(DestinationFile))
                File.Delete(DestinationFile);


            // The wait cursor is set back to default on each later return path and at the end.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


            //오늘처리건 읽기
            SearchWord = "*FS" + textBox2.Text.Trim() + m_order + "_JIP.TXT";
            arrfile = Directory.GetFiles("C:\\DORDEREX\\peltetor\\tmp", SearchWord);
            if (arrfile.Length > 0)
            {
                Array.Sort(arrfile);
                Array.Reverse(arrfile);

                // After the descending sort, index 0 is the name that sorts last, the same entry
                // the load-time pruning keeps first.
                DestinationFile = arrfile[0];

                //금일자료 체크
                arrsel = DestinationFile.Split('_');
                // The whole path is split on '_', so with no underscore in the folder path, the
                // fourth piece starts with the extract date. Its first eight characters must equal
                // today's yyyyMMdd, or the send is refused.
                if (System.DateTime.Now.ToString("yyyyMMdd") != arrsel[3].Substring(0, 8))
                {
                    MessageStr1 = "PC --> PDA 내리기 오류";
                    MessageStr2 = "오늘 " + System.DateTime.Now.ToString("yyyy.MM.dd") + " 발췌파일이 없습니다.";
                    MessageStr3 = "자료를 발췌 후 다시 시도하십시오.";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }
            else
            {
                MessageStr1 = "PC --> PDA 내리기 오류";
                MessageStr2 = "PDA로 내릴 자료파일이 없습니다.";
                MessageStr3 = "자료를 발췌 후 다시 시도하십시오.";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            //인쇄작업처리화면
            PrnjobprocInfo myPrnjobprocInfo = new PrnjobprocInfo();
            m_jobTitle = "발췌된 자료를 PDA로 내리고 있습니다.";
            myPrnjobprocInfo.ShowDialog();
            myPrnjobprocInfo.Dispose();


            // The device copy keeps the FS+code+course name but with the .JIP extension, under
            // \Storage Card\orgtxt.
            SaveDestFile = "\\Storage Card\\orgtxt\\FS" + textBox2.Text.Trim() + m_order + ".JIP";

            using (RAPI rapi = new RAPI())
            {
                try
                {
                    rapi.RAPIConnected += new RAPIConnectedHandler(ConnectCall);
                    rapi.RAPIDisconnected += new RAPIConnectedHandler(DisConnectCall);
                    rapi.Connect(false, -1 /*use the first device*/);

                    // Overwrite is passed as true only when the device file already exists; either
                    // branch counts as success once the copy returns.
                    if (rapi.DeviceFileExists(SaveDestFile))
                    {
                        rapi.CopyFileToDevice(DestinationFile, SaveDestFile, true);
                        result = 1;
                    }
                    else
                    {
                        rapi.CopyFileToDevice(DestinationFile, SaveDestFile, false);
                        result = 1;
                    }
                }
                catch
                {
                    // Any exception from connecting, checking or copying leaves result 0, which
                    // leads to the connection error dialog below.
                    result = 0;
                }
                finally
                {
                    rapi.Disconnect();
                }
            }


            if (result == 1)
            {
                MessageStr1 = "PC --> PDA 내리기 성공알림";
                MessageStr2 = "성공적으로 자료를 전송하였습니다.";
                MessageStr3 = "PDA에서 파출(전)준비를 하십시오.";
                MessageStr4 = "안녕히 다녀 오십시오.";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
            }
            else
            {
                MessageStr1 = "PC --> PDA 내리기 오류";
                MessageStr2 = "";
                MessageStr3 = "PC와의 연결을 확인하십시오(Active Sync 확인).";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }




        //데이터  올리기
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Fetches the device result file for the entered code and course into
            // C:\DORDEREX\PELTETOR and checks that it is today's. Result codes: 0 connection or
            // copy failure, 1 success, 2 no file on the device, 3 copied but dated another day;
            // each code maps to one status dialog.
            int result = 0;

            string SourceFile, DestinationFile;
            string m_order;




            //기초정보에 입력되지 않았으면 돌아가라...
            if (textBox2.Text.Trim() == "" || textBox3.Text.Trim() == "")
            {
                MessageStr1 = "PDA --> PC 올리기 오류";
                MessageStr2 = "금고코드, 파출코스정보가 없습니다.";
                MessageStr3 = "반드시 입력하여야 합니다.";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                return;
            }

            if (textBox2.Text.Trim().Length != 4 || textBox3.Text.Trim().Length != 4)
            {
                MessageStr1 = "PDA --> PC 올리기 오류";
                MessageStr2 = "금고코드, 파출코스는 반드시 4자리입니다.";
                MessageStr3 = "";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                return;
            }




            m_order = string.Format("{0:0000}", Convert.ToInt32(textBox3.Text));
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //인쇄작업처리화면
            PrnjobprocInfo myPrnjobprocInfo = new PrnjobprocInfo();
            m_jobTitle = "입금된 자료를 PC로 가져오고 있습니다.";
            myPrnjobprocInfo.ShowDialog();
            myPrnjobprocInfo.Dispose();

            DestinationFile = "C:\\DORDEREX\\PELTETOR\\FS" + textBox2.Text.Trim() + m_order + ".TXT";
            SourceFile = "\\Storage Card\\sendtxt\\FS" + textBox2.Text.Trim() + m_order + ".JIP";


            // Deleting the target first means the later File.Exists test is normally false, so the
            // copy usually runs without overwrite.
            if (File.Exists(DestinationFile))
                File.Delete(DestinationFile);



            using (RAPI rapi = new RAPI())
            {
                try
                {
                    rapi.RAPIConnected += new RAPIConnectedHandler(ConnectCall);
                    rapi.RAPIDisconnected += new RAPIConnectedHandler(DisConnectCall);
                    rapi.Connect(false, -1 /*use the first device*/);

                    // A missing device file is reported as result 2 and nothing is copied.
                    if (rapi.DeviceFileExists(SourceFile))
                    {
                        if (File.Exists(DestinationFile))
                        {
                            rapi.CopyFileFromDevice(DestinationFile, SourceFile, true);
                            result = 1;
                        }
                        else
                        {
                            rapi.CopyFileFromDevice(DestinationFile, SourceFile, false);
                            result = 1;
                        }


                        // The date check runs inside the same try, so an exception there, for
                        // example from an empty file, also ends as result 0.
                        if (File.Exists(DestinationFile))
                        {
                            if (Check_today_Rtn() == false)
                                result = 3;
                        }

                    }
                    else
                    {
                        result = 2;
                    }
                }
                catch
                {
                    result = 0;
                }
                finally
                {
                    rapi.Disconnect();
                }
            }


            if (result == 1)
            {
                MessageStr1 = "PDA --> PC 올리기 성공알림";
                MessageStr2 = "성공적으로 자료를 전송하였습니다.";
                MessageStr3 = "단말에서 입금개시 및 실행을 하십시오";
                MessageStr4 = "수고하셨습니다.";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
            }
            else
            {
                if (result == 2)
                {
                    MessageStr1 = "PDA --> PC 올리기 오류";
                    MessageStr2 = "PC로 보낼 자료파일이 없습니다.";
                    MessageStr3 = "PDA에서 파출(후)작업처리를 하십시오.";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                }
                else if (result == 3)
                {
                    MessageStr1 = "PDA --> PC 올리기 오류";
                    MessageStr2 = "PC로 자료파일을 정상적으로 가져왔지만";
                    MessageStr3 = "오늘 작업파일이 아닙니다.";
                    MessageStr4 = "오늘 작업파일을 만들어야 합니다.";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                }
                else
                {
                    MessageStr1 = "PDA --> PC 올리기 오류";
                    MessageStr2 = "";
                    MessageStr3 = "PC와의 연결을 확인하십시오(Active Sync 확인).";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                }
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

        }




        private bool Check_today_Rtn()
        {
            // Rebuilds the same path from the text boxes and reports whether the fetched file's
            // first line starts with today's date as yyyyMMdd. It throws if the file is missing or
            // the first line is null or shorter than eight characters; its caller's try catches
            // that.
            string sourceFile;
            string m_order;

            m_order = string.Format("{0:0000}", Convert.ToInt32(textBox3.Text));
            sourceFile = "C:\\DORDEREX\\PELTETOR\\FS" + textBox2.Text.Trim() + m_order + ".TXT";


            string line;

            FileStream fs = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
            // Encoding.Default reads the file in the system's ANSI code page rather than UTF-8.
            StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);

            line = sr.ReadLine();
            sr.Close();
            fs.Close();

            if (line.Substring(0, 8) == System.DateTime.Now.ToString("yyyyMMdd"))
                return true;
            else
                return false;
        }
        #endregion



        #region "Excel 내으기"
        // 텍스트 파일의 각 줄을 Excel 파일의 Sheet1에 기록하는 루틴입니다
        private bool Change_ExcelFile(string m_Dirpath, string m_fileName, string m_orgfilepath, int m_Cnt)
        {
            // Returns true once every line is inserted, and false if opening the connection,
            // creating the sheet or any insert throws.
            bool retIn = true;

            string m_fName = m_Dirpath + "\\" + m_fileName;
            string strBuf;

            StreamReader srBuf;

            // Any existing workbook is deleted first, so the CREATE TABLE below runs against a new
            // file.
            if (File.Exists(m_fName))
                File.Delete(m_fName);


            // Excel 8.0 selects the .xls format. HDR=No makes the provider read no row as column
            // names and address columns as F1, F2 and so on, which the INSERT below relies on.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_fName + ";Extended Properties='Excel 8.0;HDR=No'";
            OleDbConnection myConnection = new OleDbConnection(connectString);



            // The source reader is opened before the try, so a missing source file throws to the
            // caller instead of returning false.
            srBuf = new StreamReader(m_orgfilepath);

            try
            {
                myConnection.Open();


                string CreateSql = string.Format("CREATE TABLE {0} (온누리상품권번호 TEXT)", "Sheet1");
                OleDbCommand myCommand = new OleDbCommand(CreateSql, myConnection);
                myCommand.ExecuteNonQuery();



                // Peek returns -1 at end of stream, so the loop inserts one row per line, empty
                // lines included.
                while (srBuf.Peek() >= 0)
                {
                    strBuf = "";

                    strBuf = srBuf.ReadLine();

                    // The line is passed as a positional OLE DB parameter, so its text is never
                    // spliced into the SQL.
                    myCommand = new OleDbCommand("INSERT INTO [Sheet1$] (F1) VALUES (?)", myConnection);
                    myCommand.Parameters.AddWithValue("?", strBuf);
                    myCommand.ExecuteNonQuery();
                }

                retIn = true;

            }
            catch
            {
                retIn = false;
            }

            finally
            {
                if (myConnection != null)
                    myConnection.Close();

                if (srBuf != null)
                    srBuf.Close();
            }


            return retIn;
        }
        #endregion


        //공통함수
        // Each print run, the preview's and a print from the preview alike, starts again from
        // page one and the first row.
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Zero page count makes the next PrintPage call use the first-page layout; zero total
            // restarts the deposit sum.
            m_page = 0;
            m_sumkum = 0;
            // The underlying stream is rewound and the reader's buffer is dropped; without
            // DiscardBufferedData the reader would keep returning text it buffered before the
            // seek.
            streamToPrint.BaseStream.Seek(0, SeekOrigin.Begin);
            streamToPrint.DiscardBufferedData();
        }


        private string Front_SpaceAdd_Rtn(string Orgstr)
        {
            // Right-aligns text in a 12-character field by prefixing spaces, e.g. '12,345' (6
            // characters) gets 6 spaces. Text longer than 12 returns an empty string, so a
            // formatted amount of 1,000,000,000 or more (13 characters) prints blank.
            int m_strlen;
            string RetStr = "";

            m_strlen = Orgstr.Length;
            if (m_strlen > 12)
                return "";

            for (int i = 0; i < 12 - m_strlen; i++)
            {
                RetStr = RetStr + " ";
            }

            RetStr = RetStr + Orgstr;

            return RetStr;
        }


       

        /// <summary>
        /// Each MouseMove and MouseLeave pair swaps a button picture for its hover image and back
        /// again.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox1.Image = global::ValviVel.Properties.Resources.soft02_09_1;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = global::ValviVel.Properties.Resources.soft02_09;
        }

        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox2.Image = global::ValviVel.Properties.Resources.soft02_30_1;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = global::ValviVel.Properties.Resources.soft02_30;
        }
 
        private void pictureBox3_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox3.Image = global::ValviVel.Properties.Resources.soft02_31_1;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3.Image = global::ValviVel.Properties.Resources.soft02_31;
        }
   
        private void pictureBox4_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox4.Image = global::ValviVel.Properties.Resources.soft02_41_1;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox4.Image = global::ValviVel.Properties.Resources.soft02_41;
        }
 
        private void pictureBox5_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox5.Image = global::ValviVel.Properties.Resources.soft02_47_1;
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            pictureBox5.Image = global::ValviVel.Properties.Resources.soft02_47;
        }

 
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (carriage return, 0x0D) runs the same check as leaving the box; the handler
            // ignores its arguments, so nulls are passed.
            if (e.KeyChar == 0x0D)
                textBox2_Leave(null, null);
        }


        private void textBox2_Leave(object sender, EventArgs e)
        {
            // Any text whose trimmed length is not four, empty text included, shows the error and
            // returns focus here; four characters move focus on to the course box.
            if (textBox2.Text.Trim() == "" || textBox2.Text.Trim().Length != 4)
            {
                MessageStr1 = "금고코드 오류";
                MessageStr2 = "금고코드는 반드시 4자리입니다.";
                MessageStr3 = "다시 입력하십시오.";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                textBox2.Focus();
            }
            else
            {
                textBox3.Focus();
            }


        }

 
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 0x0D)
                textBox3_Leave(null, null);
        }


        private void textBox3_Leave(object sender, EventArgs e)
        {
            // Same four-character check for the course; valid input sets no next focus target.
            if (textBox3.Text.Trim() == "" || textBox3.Text.Trim().Length != 4)
            {
                MessageStr1 = "코스 오류";
                MessageStr2 = "코스는 반드시 4자리입니다.";
                MessageStr3 = "다시 입력하십시오.";
                MessageStr4 = "";
                PmbBox myPmbBox = new PmbBox();
                myPmbBox.ShowDialog();
                myPmbBox.Dispose();
                textBox3.Focus();
            }
        }


        #region "결재라인설정"
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // Saves the settings that PrnMain_Load reads back, then closes the form. The designer
            // turns the control box off, so this click is the form's own close control.
            FileStream myFs;
            StreamWriter mySw;

            // A blank title line is not saved and gulline.txt keeps its old contents; otherwise
            // FileMode.Create truncates the file before writing.
            if (textBox1.Text.Trim() != "")
            {
                myFs = new FileStream(".\\gulline.txt", FileMode.Create, FileAccess.Write);
                mySw = new StreamWriter(myFs);
                mySw.WriteLine(textBox1.Text.Trim());

                if (mySw != null)
                    mySw.Close();

                if (myFs != null)
                    myFs.Close();
            }


            // Codes are saved only when both are filled; if either is blank, Basic.txt is left
            // unchanged and the form still closes.
            if (textBox2.Text.Trim() != "" && textBox3.Text.Trim() != "")
            {
                // Wrong lengths show the error and return without closing, after the approval
                // titles have already been saved above.
                if (textBox2.Text.Trim().Length != 4 || textBox3.Text.Trim().Length != 4)
                {
                    MessageStr1 = "PDA --> PC 올리기 오류";
                    MessageStr2 = "금고코드, 파출코스는 반드시 4자리입니다.";
                    MessageStr3 = "";
                    MessageStr4 = "";
                    PmbBox myPmbBox = new PmbBox();
                    myPmbBox.ShowDialog();
                    myPmbBox.Dispose();
                    return;
                }

                myFs = new FileStream(".\\Basic.txt", FileMode.Create, FileAccess.Write);
                mySw = new StreamWriter(myFs);
                // Written as one 'code,course' line, which PrnMain_Load splits on the comma.
                mySw.WriteLine(textBox2.Text.Trim() + "," + textBox3.Text.Trim());

                if (mySw != null)
                    mySw.Close();

                if (myFs != null)
                    myFs.Close();
            }


            Close();
        }
        #endregion

    }
}
