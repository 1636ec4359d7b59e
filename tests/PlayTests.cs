/*
 * Runs the program's entry point in process with command-line style arguments and checks its exit
 * code, the lines it writes to standard output and its error text. Each test passes a script name,
 * a frame count and field assignments, so the expected output follows one Start call and then one
 * Update call per frame. The theory feeds in argument mistakes, and each must exit with 1, log
 * nothing and write an error.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class, so that the tests run one at a time on the captured console.
public class PlayTests
{
    static (int Code, string[] Output, string Error) Run(params string[] args)
    {
        var output = new StringWriter();
        var error = new StringWriter();
        // Console writers are process-wide and are not restored here, so each run sets a fresh
        // pair to keep output from an earlier run out of this one.
        Console.SetOut(output);
        Console.SetError(error);
        // The argument array goes in as the single string array parameter of the entry point, and
        // the boxed result is unboxed as the exit code.
        int code = (int)typeof(Ejercicio1).Assembly.EntryPoint.Invoke(null, new object[] { args });
        // Empty lines are dropped, so a run that logs nothing gives an empty array.
        return (code, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries), error.ToString());
    }

    [Fact]
    public void Ejercicio1ShowsNombreAndHidesVida()
    {
        Assert.Equal(0, Run("Ejercicio1", "1", "Nombre=Ana").Code);
        Assert.Contains("Vida", Run("Ejercicio1", "1", "Vida=5").Error);
    }

    [Fact]
    public void Ejercicio2AddsEveryFrame() =>
        Assert.Equal(new[] { "5+7=12", "5+7=12" }, Run("Ejercicio2", "2", "numero1=5", "numero2=7").Output);

    [Fact]
    public void Ejercicio3DividesAndLogsDivisionByZeroEachFrame()
    {
        Assert.Equal(new[] { "59/13=4" }, Run("Ejercicio3", "1").Output);
        // With numero2=0, each of the two Update calls throws, and Play logs the exception and
        // goes on, so two such lines appear.
        Assert.Equal(2, Run("Ejercicio3", "2", "numero2=0").Output.Count(line => line.StartsWith("DivideByZeroException")));
    }

    [Fact]
    public void Ejercicio4SumsInStart() => Assert.Equal(new[] { "138" }, Run("Ejercicio4", "0").Output);

    [Fact]
    public void Ejercicio5Powers() => Assert.Equal(new[] { "1024" }, Run("Ejercicio5", "1", "numero=2", "exponente=10").Output);

    [Fact]
    public void Ejercicio6TellsTheSign()
    {
        Assert.Equal("La variable X es negativa", Run("Ejercicio6", "1", "x=-3").Output.Single());
        Assert.Equal("La variable X es 0", Run("Ejercicio6", "1", "x=0").Output.Single());
        Assert.Equal("La variable X es positiva", Run("Ejercicio6", "1", "x=4").Output.Single());
    }

    [Fact]
    public void Ejercicio7LogsTheColorName() => Assert.Equal(new[] { "Amarillo" }, Run("Ejercicio7", "1", "color=Amarillo").Output);

    [Fact]
    public void Ejercicio8LogsTheStatsOfThePelo() =>
        Assert.Equal(new[] { "Fuerza: 7          Resitencia: 9" }, Run("Ejercicio8", "1", "Pelo=Negro").Output);

    [Fact]
    public void Ejercicio9AsksForHelpOnceTheBalasRunOut() =>
        Assert.Equal(Enumerable.Repeat("Fuerza: 5          Resitencia: 5", 101).Append("Ayuda"), Run("Ejercicio9", "101", "Pelo=Verde").Output);

    /// <summary>
    /// Each case fails a different check in Main: a missing frame count, an unknown script, a field
    /// the Inspector doesn't show, and two values the field can't take.
    /// </summary>
    [Theory]
    [InlineData("Ejercicio2")]
    [InlineData("Nada", "1")]
    [InlineData("Ejercicio1", "1", "Altura=2")]
    [InlineData("Ejercicio8", "1", "Pelo=Azul")]
    [InlineData("Ejercicio6", "1", "x=tres")]
    public void MistakesRunNothing(params string[] args)
    {
        var run = Run(args);
        Assert.Equal(1, run.Code);
        Assert.Empty(run.Output);
        Assert.NotEmpty(run.Error);
    }
}
