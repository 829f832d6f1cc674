// Stands in for the Microsoft.SmallBasic.Library members that the program calls, on the console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive(string text)
  {
    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
    public static bool ConvertToBoolean(Primitive value) => value.ToString() == "True";
    public static Primitive operator >=(Primitive left, Primitive right) => (left.Number >= right.Number).ToString();
    public static Primitive operator <(Primitive left, Primitive right) => (left.Number < right.Number).ToString();
    public static Primitive operator <=(Primitive left, Primitive right) => right >= left;
    public static Primitive operator >(Primitive left, Primitive right) => right < left;
    public static Primitive operator ==(Primitive left, Primitive right) => (left.Number == right.Number && left.Number != null || left.ToString() == right.ToString()).ToString();
    public static Primitive operator !=(Primitive left, Primitive right) => (!ConvertToBoolean(left == right)).ToString();
    public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number is double sum ? sum : left.ToString() + right.ToString();
    public override string ToString() => text;
    internal double ToNumber() => Number ?? 0;
    private double? Number => double.TryParse(text, CultureInfo.InvariantCulture, out double number) ? number : null;
  }

  public static class TextWindow
  {
    public static void Write(Primitive data) => Console.Write(data);
    public static void WriteLine(Primitive data) => Console.WriteLine(data);
    public static Primitive Read() => Console.ReadLine();
    /// <summary>
    /// Any typed line is accepted here, and text that is not a number gives 0, unlike Small Basic,
    /// which accepts only numeric input.
    /// </summary>
    public static Primitive ReadNumber() => Read().ToNumber();
    /// <summary>
    /// This stub always prints the prompt and waits, and Console.Read returns only after Enter,
    /// unlike Small Basic, which pauses only while the text window is visible and continues on any
    /// key.
    /// </summary>
    public static void PauseIfVisible()
    {
      Console.WriteLine("Press any key to continue...");
      Console.Read();
    }
  }

  public static class Program
  {
    public static void Delay(Primitive milliseconds) => System.Threading.Thread.Sleep((int)milliseconds.ToNumber());
  }

  public static class Math
  {
    public static Primitive Round(Primitive number) => System.Math.Round(number.ToNumber());
    public static Primitive Remainder(Primitive dividend, Primitive divisor) => dividend.ToNumber() % divisor.ToNumber();
    public static Primitive Ceiling(Primitive number) => System.Math.Ceiling(number.ToNumber());
  }

  namespace Internal
  {
    public static class SmallBasicApplication
    {
      public static void BeginProgram() { }
      public static void EndProgram() { }
    }
  }
}
