// Stand-ins for the Small Basic library and the EV3 brick (files in the working folder, LCD on standard output).
using static System.Globalization.CultureInfo;

namespace Microsoft.SmallBasic.Library
{
    public class Primitive(string text)
    {
        public static implicit operator Primitive(string text) => new(text);
        public static implicit operator Primitive(double number) => new(number.ToString(InvariantCulture));
        /// <summary>
        /// Non-numeric text throws here, while Small Basic reads it as 0.
        /// </summary>
        public static implicit operator double(Primitive value) => double.Parse(value.ToString(), InvariantCulture);
        public override string ToString() => text;
    }

    public static class Program
    {
        public static void Delay(Primitive milliseconds)
        {
            for (double left = milliseconds; left > 0; left -= int.MaxValue) Thread.Sleep((int)Math.Min(left, int.MaxValue));
        }
    }

    /// <summary>
    /// Never waits here, while Small Basic waits for a key press when its text window is shown.
    /// </summary>
    public static class TextWindow { public static void PauseIfVisible() { } }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication { public static void BeginProgram() { } public static void EndProgram() { } }
}

namespace SmallBasicEV3Extension
{
    using Microsoft.SmallBasic.Library;

    public static class EV3File
    {
        static readonly List<StreamReader> files = [];
        public static Primitive OpenRead(Primitive name) { files.Add(new(name.ToString())); return files.Count; }
        public static Primitive ReadLine(Primitive handle) => files[(int)handle - 1].ReadLine();
        public static Primitive ConvertToNumber(Primitive text) => (double)text;
        public static void Close(Primitive handle) => files[(int)handle - 1].Close();
    }

    public static class LCD
    {
        public static void Text(Primitive color, Primitive x, Primitive y, Primitive font, Primitive text) => Console.WriteLine($"{x},{y}: {text}");
    }
}
