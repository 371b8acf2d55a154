/*
 * Checks Program's iterative and recursive factorial and Fibonacci methods against fixed values,
 * then checks two boolean-sequence printers by capturing their console output as lines.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApplication10
{
    public class MathTests
    {
        [Fact]
        public void FactorialOfFiveIs120BothWaysAndNegativeGivesOne()
        {
            Assert.Equal(120, Program.Factorial(5));
            Assert.Equal(120, Program.Factorialr(5));
            Assert.Equal(1, Program.Factorial(-3));
            Assert.Equal(1, Program.Factorialr(-3));
        }

        [Fact]
        public void FibAndFibrGive55ForTen()
        {
            Assert.Equal(55, Program.Fib(10));
            Assert.Equal(55, Program.Fibr(10));
        }
    }

    // The tests that capture the console stay in this one class, so they never run in parallel.
    public class ConsoleTests
    {
        static string[] Printed(Action print)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                print();
            }
            finally
            {
                // Restoring in finally keeps Console.Out from staying redirected to the
                // StringWriter if the printer throws, which would swallow later output.
                Console.SetOut(original);
            }
            // Dropping empty entries removes the blank piece after the last newline; trailing
            // spaces inside a line stay, as the first printer's expected values show.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void CompositionBooleansPrintsEverySequenceOfTwo()
        {
            // With an empty prefix and length 2, four lines come out, true before false at each
            // position.
            Assert.Equal(new[] { "True True ", "True False ", "False True ", "False False " },
                Printed(() => Program.CompositionBooleans("", 2)));
        }

        [Fact]
        public void BooleanCompositionsrPrintsEverySequenceOfTwo()
        {
            Assert.Equal(new[] { "true, true", "true, false", "false, true", "false, false" },
                Printed(() => Program.BooleanCompositionsr(2)));
        }
    }
}
