/*
 * A window that fills with a read-only rich text box. StartWatch hooks a 250 ms timer whose
 * handler clears the box and rewrites the engine's running flag and the sprite's location and
 * orientation. Write and WriteLine append text in a chosen color, and ClearText empties the box.
 */
using Ae.Engine.Interrogation._Superclass;
using Ae.Engine.Sprite;
using System.Drawing;
using System.Windows.Forms;

namespace Ae.Engine.Interrogation
{
    public class InterrogationForm : Form, IInterrogationForm
    {
        private readonly RichTextBox _richTextBox = new() { Dock = DockStyle.Fill, ReadOnly = true };
        /// <summary>
        /// This Windows Forms timer raises Tick through the form's message loop, so the handler may
        /// write to the text box directly; ticks arrive only while messages are pumped.
        /// </summary>
        private readonly Timer _watchTimer = new() { Interval = 250 };

        public InterrogationForm()
        {
            Text = "Interrogation";
            Controls.Add(_richTextBox);
        }

        /// <summary>
        /// Shows the form and rewrites its text with the engine's state and the sprite's placement on each timer tick.
        /// </summary>
        public void StartWatch(AeEngine engine, IAeSprite sprite)
        {
            _watchTimer.Tick += (sender, e) =>
            {
                // Clearing first keeps the box to three lines, a fresh snapshot per tick, instead
                // of an ever-growing log.
                ClearText();
                WriteLine($"Engine running: {engine.IsRunning}", Color.DarkBlue);
                WriteLine($"Location: {sprite.Location}", Color.DarkGreen);
                WriteLine($"Orientation: {sprite.Orientation}", Color.DarkRed);
            };
            Show();
            _watchTimer.Start();
        }

        public void WriteLine(string text, Color color) => Write(text + "\n", color);

        public void Write(string text, Color color)
        {
            // An empty selection at the end sets the color that the appended text takes. Without
            // it, the new text would inherit the color at the current caret.
            _richTextBox.SelectionStart = _richTextBox.TextLength;
            _richTextBox.SelectionLength = 0;
            _richTextBox.SelectionColor = color;
            _richTextBox.AppendText(text);
        }

        public void ClearText() => _richTextBox.Clear();
    }
}
