/*
 * Unpacks a real and a complex scalar from octsock5Matrix wrappers and prints them, then shows
 * that a 2 by 2 matrix makes unpackScalar throw, printing the message.
 */
using System;
using octsock5;

new octsock5Matrix<double>(2.5).unpackScalar(out double scalar);
Console.WriteLine($"real scalar: {scalar}");
new octsock5Matrix<double>(1.5, -3).unpackScalar(out double scalarReal, out double scalarImag);
Console.WriteLine($"complex scalar: {scalarReal} + {scalarImag}i");
var matrix = new octsock5Matrix<double> { dims = new long[] { 2, 2 }, colMajorData = new double[] { 1, 3, 2, 4 } };
try
{
    matrix.unpackScalar(out double _);
}
catch (Exception e)
{
    Console.WriteLine($"2 by 2 matrix refused: {e.Message}");
}
