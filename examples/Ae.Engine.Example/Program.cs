using Ae.Engine.Interrogation;
using System;
using System.Windows.Forms;

namespace Ae.Engine.Example
{
    /// <summary>
    /// Starts an engine whose AI handler flies a sprite in a circle, and watches that sprite in an interrogation window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var sprite = new ExampleSprite();
            var engine = new AeEngine();
            engine.OnLog += (message, level, assetKey) => Console.WriteLine($"[{level}] {message}");
            engine.AddAIStateHandler(new CircleHandler(sprite));
            engine.Start();

            var form = new InterrogationForm();
            form.StartWatch(engine, sprite);
            Application.Run(form);
            engine.Stop();
        }
    }
}
