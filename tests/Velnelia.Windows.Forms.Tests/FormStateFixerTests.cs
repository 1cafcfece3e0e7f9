/*
 * Checks that FormStateFixer, through an XMLFixer file, saves a form's bounds when the form closes
 * and restores them when a form is shown, and that a form it no longer targets writes nothing.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Velnelia.Windows.Forms.Tests
{
    public class FormStateFixerTests
    {
        /// <summary>
        /// The Manual start position makes Windows Forms use the given Location, so the first show
        /// has known bounds of (10, 20, 300, 200).
        /// </summary>
        private static Form Attach(string fileName, out FormStateFixer fixer)
        {
            var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(10, 20), Size = new Size(300, 200) };
            fixer = new FormStateFixer { Fixer = new FormStateFixer.XMLFixer { FileName = fileName }, Target = form };
            return form;
        }

        [Fact]
        public void SavesOnCloseAndRestoresOnLoad()
        {
            string fileName = Path.GetTempFileName();
            // GetTempFileName creates an empty file, so it is deleted to start with no saved
            // state.
            File.Delete(fileName);
            FormStateFixer fixer;
            try
            {
                Form first = Attach(fileName, out fixer);
                first.Show();
                // With no saved file, the form keeps its own bounds.
                Assert.Equal(new Rectangle(10, 20, 300, 200), first.Bounds);
                first.Bounds = new Rectangle(40, 50, 420, 310);
                first.Close();
                Assert.True(File.Exists(fileName));

                using (Form second = Attach(fileName, out fixer))
                {
                    second.Show();
                    // The second form starts at 10, 20 with size 300 by 200, but shows the bounds
                    // saved from the first one.
                    Assert.Equal(new Rectangle(40, 50, 420, 310), second.Bounds);
                }
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void FormThatIsNoLongerTheTargetSavesNothing()
        {
            string fileName = Path.GetTempFileName();
            File.Delete(fileName);
            FormStateFixer fixer;
            Form old = Attach(fileName, out fixer);
            using (var other = new Form())
            {
                // The fixer is retargeted before the old form is shown, so closing the old form
                // leaves no file.
                fixer.Target = other;
                old.Show();
                old.Close();
                Assert.False(File.Exists(fileName));
            }
        }
    }
}
