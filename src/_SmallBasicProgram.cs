/// <summary>
/// Plays a number-guessing game in the text window: it picks a random number, keeps reading numbers
/// until one matches it, then reports success and waits before ending.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive secretNumber;
    private static Microsoft.SmallBasic.Library.Primitive guess;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // Per the Small Basic library, this yields a whole number from 1 to 10, matching the
        // prompt.
        secretNumber = Microsoft.SmallBasic.Library.Math.GetRandomNumber(10);
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Я задумал число от 1 до 10. Угадай его! ");
        guess = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        while (true) {
            // The loop exits only when the guess equals the secret, so a correct first guess skips
            // the retry message.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(guess != secretNumber)) {
                break;
            }
            Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Не угадал. ");
            guess = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Угадал!");
        // Keeps the window open until a key is pressed, so the final message stays readable.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    public _SmallBasicProgram() {
    }
}
