/*
 * Reads a score from the console and prints Pass at 70 or above or Fail below it, then reads a
 * number, prints it rounded and reports whether that rounded value is even or odd. The static
 * fields hold each input between steps.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
  private static Primitive score;
  private static Primitive number;
  private static Primitive remainder;

  internal static void Main()
  {
    // Runtime setup comes before any TextWindow call, and EndProgram at the end pairs with it.
    SmallBasicApplication.BeginProgram();
    TextWindow.Write((Primitive)"Get your Certificate!");
    Program.Delay((Primitive)100.0);
    _SmallBasicProgram.score = TextWindow.Read();
    if (Primitive.ConvertToBoolean(_SmallBasicProgram.score >= (Primitive)70.0))
    {
      TextWindow.WriteLine((Primitive)"Pass!");
    }
    else if (Primitive.ConvertToBoolean(_SmallBasicProgram.score < (Primitive)70.0))
    {
      TextWindow.WriteLine((Primitive)"Fail!");
      Program.Delay((Primitive)100.0);
    }
    else
      TextWindow.WriteLine((Primitive)"Please enter your score.");
    TextWindow.WriteLine((Primitive)"Please type a number with decimal!");
    _SmallBasicProgram.number = TextWindow.ReadNumber();
    TextWindow.WriteLine((Primitive)"Answer: " + Math.Round(_SmallBasicProgram.number) + (Primitive)".");
    // Parity is taken on the rounded value, so 3.6 rounds to 4, leaves remainder 0 and is reported
    // even.
    _SmallBasicProgram.remainder = Math.Remainder(Math.Round(_SmallBasicProgram.number), (Primitive)2.0);
    if (Primitive.ConvertToBoolean(_SmallBasicProgram.remainder == (Primitive)0.0))
      TextWindow.WriteLine((Primitive)"This Number is even");
    else
      TextWindow.WriteLine((Primitive)"This is an odd number");
    Math.Ceiling((Primitive)2.5);
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}
