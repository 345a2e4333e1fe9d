using System;

namespace CSharpFeatures
{
    class ExceptionFilters
    {
        static void Main(string[] args)
        {
            int a, b;
            try
            {
                a = 0;
                // Integer division by zero always throws DivideByZeroException here, since a is
                // zero at runtime rather than a constant.
                b = 5 / a;
            }
            catch (DivideByZeroException) when (DateTime.Now.DayOfWeek != DayOfWeek.Tuesday)
            {
                Console.WriteLine("Sorry, today is not Tuesday");
            }
            catch (DivideByZeroException) when (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
            {
                Console.WriteLine("Hurray It's Tuesday");
            }
            // Each filter reads DateTime.Now separately, so a run at midnight can see different
            // days and match neither handler, leaving the exception unhandled.
            Console.Read();
        }
    }
}
