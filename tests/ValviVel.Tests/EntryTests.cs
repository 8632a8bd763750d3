/*
 * Checks PrnMain's code and course boxes. Pressing Enter in textBox2 or textBox3 with other than
 * four characters shows one message box and keeps the focus there, while four characters moves the
 * focus on. Saving writes gulline.txt and Basic.txt and closes the form only when both values have
 * four characters.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ValviVel.Tests
{
    public class EntryTests : PrnMainTest
    {
        [Fact]
        public void CodeAndCourseOfOtherThanFourCharactersAreRefusedOnEnter()
        {
            PrnMain form = Start();

            SetText(form, "textBox2", "12");
            // Answer returns MessageStr1 to MessageStr4 of each box shown, so index 1 is the box's
            // second line.
            Assert.Equal("금고코드는 반드시 4자리입니다.", Assert.Single(Answer(() => PressEnter(form, "textBox2")))[1]);
            Assert.Same(Get<TextBox>(form, "textBox2"), form.ActiveControl);

            SetText(form, "textBox2", "1234");
            Assert.Empty(Answer(() => PressEnter(form, "textBox2")));
            Assert.Same(Get<TextBox>(form, "textBox3"), form.ActiveControl);

            SetText(form, "textBox3", "12");
            Assert.Equal("코스는 반드시 4자리입니다.", Assert.Single(Answer(() => PressEnter(form, "textBox3")))[1]);
            Assert.Same(Get<TextBox>(form, "textBox3"), form.ActiveControl);
            form.Close();
        }

        [Fact]
        public void SaveWritesTitlesCodeAndCourseAndClosesOnlyWhenBothHaveFourCharacters()
        {
            PrnMain form = Start();
            SetText(form, "textBox1", "담 당,팀 장");
            SetText(form, "textBox2", "1234");
            SetText(form, "textBox3", "12");

            Assert.Equal("금고코드, 파출코스는 반드시 4자리입니다.", Assert.Single(Answer(() => Click(form, "pictureBox5_Click")))[1]);
            // Basic.txt was made empty at start, and it stays empty because a refused save writes
            // nothing.
            Assert.Equal("", File.ReadAllText(".\\Basic.txt"));
            Assert.False(form.IsDisposed);

            SetText(form, "textBox3", "0012");
            Assert.Empty(Answer(() => Click(form, "pictureBox5_Click")));
            Assert.Equal("담 당,팀 장", File.ReadAllLines(".\\gulline.txt")[0]);
            // Basic.txt holds the code and the course on one line, separated by a comma.
            Assert.Equal("1234,0012", File.ReadAllLines(".\\Basic.txt")[0]);
            // A successful save disposes the form, which is why this test ends without Close.
            Assert.True(form.IsDisposed);
        }
    }
}
