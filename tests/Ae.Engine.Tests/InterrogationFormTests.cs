/*
 * Checks that a watched sprite's location appears in the form and is rewritten after it moves. It
 * then checks that WriteLine text keeps its color. The form's timer only fires when messages are
 * processed, so PumpUntilShown calls DoEvents up to 200 times at 10 ms, about 2 s.
 */
using Ae.Engine.Interrogation;
using Ae.Engine.Mathematics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ae.Engine.Tests
{
    public class InterrogationFormTests
    {
        private static void PumpUntilShown(RichTextBox text, string expected)
        {
            for (var i = 0; i < 200 && !text.Text.Contains(expected); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Contains(expected, text.Text);
        }

        [Fact]
        public void WatchShowsTheSpriteAsItMovesAndWriteLineKeepsItsColor()
        {
            var engine = new AeEngine();
            var sprite = new TestSprite { Location = new AeVector(1, 2) };
            using var form = new InterrogationForm();
            // The form holds a single RichTextBox, reached here to read its text.
            var text = form.Controls.OfType<RichTextBox>().Single();
            engine.Start();
            try
            {
                form.StartWatch(engine, sprite);
                PumpUntilShown(text, $"Location: {sprite.Location}");
                Assert.Contains("running: True", text.Text);

                sprite.Location = new AeVector(30, 40);
                // Finding the new location proves the timer rewrites the text on every tick, not
                // only once.
                PumpUntilShown(text, $"Location: {sprite.Location}");
            }
            finally
            {
                // Stopping in finally ends the engine's threads even when an assertion fails.
                engine.Stop();
            }

            form.ClearText();
            form.Write("plain ", Color.Black);
            form.WriteLine("alarm", Color.Red);
            // "plain " is 6 characters, so start 6 and length 5 select "alarm". ToArgb compares
            // only the color value, since Color equality also compares names.
            text.Select(6, 5);
            Assert.Equal("alarm", text.SelectedText);
            Assert.Equal(Color.Red.ToArgb(), text.SelectionColor.ToArgb());
        }
    }
}
