/*
 * Divides by zero on purpose to show exception filters: the first catch runs only on Tuesdays,
 * otherwise the unfiltered second catch handles it, then the program waits for input.
 */
using System;

namespace CSharpFeatures
{
    class ExceptionFilters
    {
        static void Main(string[] args)
        {
            try
            {
                int a = 0;
                // Dividing by a zero held in a variable throws at run time, whereas a literal zero
                // divisor would not compile.
                int b = 5 / a;
            }
            catch(DivideByZeroException ex) when(DateTime.Now.DayOfWeek==DayOfWeek.Tuesday)
            {
                Console.WriteLine("Yes it is Tuesday");
            }

            catch(DivideByZeroException ex)
            {
                Console.WriteLine("No its not tuesday");

            }

            Console.WriteLine("Press any key to continue..");
            Console.Read();

        }
    }
}
