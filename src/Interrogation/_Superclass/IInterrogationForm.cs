/*
 * Contract for a form that can be shown or hidden, watches a sprite for an engine, and writes or
 * clears colored text.
 */
using Ae.Engine.Sprite;
using System.Drawing;

namespace Ae.Engine.Interrogation._Superclass
{
    public interface IInterrogationForm
    {
        void StartWatch(AeEngine engine, IAeSprite sprite);
        void WriteLine(string text, Color color);
        void Write(string text, Color color);
        void ClearText();
        void Show();
        void Hide();
    }
}
