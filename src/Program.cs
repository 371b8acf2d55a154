/*
 * Computes factorials and Fibonacci numbers with loops and recursion, and prints every sequence of
 * true and false values of a given length. Main prints only the two factorials of 5; the Fibonacci
 * and boolean methods are not called from it.
 */
using System;
using System.Text;

namespace ConsoleApplication10
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Positive number");

            Console.WriteLine(Factorial(5).ToString());

            Console.WriteLine(Factorialr(5).ToString());

            Console.ReadKey();
        }

        public static long Factorial(int n)
        {
            if (n == 0)
                return 1;

            // Multiplies n down to 1, so 5 gives 5*4*3*2*1 = 120; negative n returns 1 at once,
            // and results past 20! wrap around silently.
            for (long result = 1; ; n--)
            {
                if (n <= 0)
                    return result;

                result *= n;
            }
        }

        public static long Factorialr(int n)
        {
            if (n <= 0)
                return 1;

            return n * Factorialr(n - 1);
        }



        public static long Fib(int n)
        {
            if (n < 2)
                return n;

            // Holds every value from 0 to n, so the loop reads the two already filled entries
            // before each one.
            long[] numList = new long[n + 1];

            numList[0] = 0;
            numList[1] = 1;

            for (int i = 2; i <= n; i++)
            {
                numList[i] = numList[i - 1] + numList[i - 2];
            }

            return numList[n];
        }

        public static long Fibr(int n)
        {
            if (n == 0 || n == 1)
                return n;

            // Adds the results of the loop-based Fib rather than recursing into itself.
            return Fib(n - 2) + Fib(n - 1);
        }

        public static void CompositionBooleans(string result, int counter)
        {
            if (counter == 0)
                return;

            var bools = new[]{true,false};

            for (int i = 0; i < bools.Length; i++)
            {
                var tempStr = new StringBuilder(result);

                tempStr.Append(String.Format("{0} ", bools[i]));

                // Prints only at the last level, so counter 2 prints four lines, each value
                // followed by a space.
                if (counter == 1)
                    Console.WriteLine(tempStr.ToString());
                CompositionBooleans(tempStr.ToString(), counter - 1);
            }
        }

        public static void BooleanCompositionsr( int count)
        {
            // Seeds the first value, so count 2 prints "true, true", "true, false", "false, true",
            // "false, false"; count 0 or less still prints "true" and "false".
            BooleanCompositions( count - 1, "true");
            BooleanCompositions( count - 1, "false");
        }

        static void BooleanCompositions( int counter, string partialOutput)
        {
            if (counter <= 0)
                Console.WriteLine(partialOutput);
            else
            {
                BooleanCompositions(counter - 1, partialOutput + ", true");
                BooleanCompositions(counter - 1, partialOutput + ", false");
            }
        }
    }
}
