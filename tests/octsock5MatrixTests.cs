/*
 * Uses xUnit to check that octsock5Matrix scalar wrappers unpack through the matching unpackScalar
 * overload. Empty wrappers, wrappers with dims set, and real/complex mismatches must each throw a
 * plain Exception with a fixed message.
 */
using System;
using Xunit;

namespace octsock5
{
    public class octsock5MatrixTests
    {
        /// <summary>
        /// The empty-wrapper and explicit-dims cases share this message.
        /// </summary>
        const string matrixError = "not a scalar (matrix wrapper has dims vector)";

        [Fact]
        public void realScalarUnpacks()
        {
            new octsock5Matrix<double>(2.5).unpackScalar(out double scalar);
            Assert.Equal(2.5, scalar);
        }

        [Fact]
        public void complexScalarUnpacks()
        {
            new octsock5Matrix<double>(1.5, -3).unpackScalar(out double scalarReal, out double scalarImag);
            Assert.Equal(1.5, scalarReal);
            Assert.Equal(-3, scalarImag);
        }

        [Fact]
        public void emptyMatrixIsRefused()
        {
            var matrix = new octsock5Matrix<double>();
            Assert.Equal(new long[] { 0, 0 }, matrix.dims);
            Assert.Empty(matrix.colMajorData);
            // Assert.Throws needs the thrown type to be exactly Exception, so a subclass would
            // fail this check.
            Assert.Equal(matrixError, Assert.Throws<Exception>(() => matrix.unpackScalar(out double _)).Message);
        }

        [Fact]
        public void wrongKindsAreRefused()
        {
            // Even with dims of 1 by 1, both overloads report the dims error instead of a
            // real/complex mismatch, so the dims check runs first.
            var complexMatrix = new octsock5Matrix<double>(1, 2) { dims = new long[] { 1, 1 } };
            Assert.Equal(matrixError, Assert.Throws<Exception>(() => complexMatrix.unpackScalar(out double _)).Message);
            Assert.Equal(matrixError, Assert.Throws<Exception>(() => complexMatrix.unpackScalar(out double _, out double _)).Message);
            Assert.Equal("value is complex", Assert.Throws<Exception>(() => new octsock5Matrix<double>(1, 2).unpackScalar(out double _)).Message);
            Assert.Equal("value is real", Assert.Throws<Exception>(() => new octsock5Matrix<double>(1).unpackScalar(out double _, out double _)).Message);
        }
    }
}
