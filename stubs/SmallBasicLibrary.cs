// Stands in for the Small Basic runtime library, with the console as its text window.
using System;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private string text;
        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static implicit operator Primitive(double number) => number.ToString();
        internal static bool IsNumber(string text, out double number) => double.TryParse(text, out number);
        private static bool Same(Primitive a, Primitive b) =>
            IsNumber(a.text, out var x) && IsNumber(b.text, out var y) ? x == y : a.text == b.text;
        public static Primitive operator ==(Primitive a, Primitive b) => Same(a, b) ? "True" : "False";
        public static Primitive operator !=(Primitive a, Primitive b) => Same(a, b) ? "False" : "True";
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
        public override string ToString() => text;
    }

    public static class Math {
        public static Primitive GetRandomNumber(Primitive maxNumber) =>
            Random.Shared.Next(1, (int)double.Parse(maxNumber.ToString()) + 1);
    }

    public static class TextWindow {
        public static void Write(Primitive data) => Console.Write(data);
        public static void WriteLine(Primitive data) => Console.WriteLine(data);
        public static Primitive ReadNumber() {
            while (true) {
                var line = Console.ReadLine();
                if (line == null) Environment.Exit(0);
                if (Primitive.IsNumber(line, out var number)) return number;
            }
        }
        public static void PauseIfVisible() {
            // This stub skips the pause only when console input is redirected, whereas the real
            // PauseIfVisible decides by whether its text window is visible.
            if (Console.IsInputRedirected) return;
            Console.Write("Press any key to continue...");
            Console.ReadKey(true);
        }
    }

    namespace Internal {
        public static class SmallBasicApplication {
            public static void BeginProgram() => Console.OutputEncoding = System.Text.Encoding.UTF8;
            public static void EndProgram() => Console.Out.Flush();
        }
    }
}
