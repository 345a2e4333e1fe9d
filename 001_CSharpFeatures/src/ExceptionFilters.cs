using System;

namespace CSharpFeatures
{
    class ExceptionFilters
    {
        static void Main(string[] args)
        {
            int a, b;
            // Read once before the try, so both filters test the same day.
            DayOfWeek day = DateTime.Now.DayOfWeek;
            // Each when filter is checked before its catch is chosen, and the two conditions are
            // opposites, so exactly one handler runs.
            try
            {
                a = 0;
                // Dividing by a zero variable throws DivideByZeroException at run time, where a
                // literal zero would fail to compile.
                b = 5 / a;
            }
            catch (DivideByZeroException) when (day != DayOfWeek.Tuesday)
            {
                Console.WriteLine("Sorry, today is not Tuesday");
            }
            catch (DivideByZeroException) when (day == DayOfWeek.Tuesday)
            {
                Console.WriteLine("Hurray It's Tuesday");
            }
            // Blocks until input, keeping the console open.
            Console.Read();
        }
    }
}
