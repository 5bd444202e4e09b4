/*
 * Reads four numbers, one per line, from a file on the brick and keeps them on the EV3 screen
 * until the program is stopped.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;
using SmallBasicEV3Extension;

internal sealed class _SmallBasicProgram
{
    private static Primitive f1;
    private static Primitive min1;
    private static Primitive max1;
    private static Primitive min2;
    private static Primitive max2;

    internal static void Main()
    {
        SmallBasicApplication.BeginProgram();
        f1 = EV3File.OpenRead("wro2021/calib.dat");
        // The read order sets the mapping: the first line goes to min1, then max1, min2 and max2.
        min1 = EV3File.ConvertToNumber(EV3File.ReadLine(f1));
        max1 = EV3File.ConvertToNumber(EV3File.ReadLine(f1));
        min2 = EV3File.ConvertToNumber(EV3File.ReadLine(f1));
        max2 = EV3File.ConvertToNumber(EV3File.ReadLine(f1));
        EV3File.Close(f1);

        // The values share x = 20 and step down 20 pixels per row.
        LCD.Text(1, 20, 20, 2, min1);
        LCD.Text(1, 20, 40, 2, max1);
        LCD.Text(1, 20, 60, 2, min2);
        LCD.Text(1, 20, 80, 2, max2);
        // This very long delay keeps the values on screen, since the program would otherwise end
        // right away.
        Program.Delay(1e+24);
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
