using System;

namespace octsock5
{
    /// <summary>
    /// Scalar vs matrix is decided only by dims being null; a scalar wrapper keeps its value in
    /// colMajorData with no dims.
    /// </summary>
    public class octsock5Matrix<T>
    {
        /// <summary>
        /// Not a scalar wrapper if this array exists.
        /// </summary>
        public long[] dims;
        public T[] colMajorData;
        /// <summary>
        /// When true, colMajorData alternates real and imaginary parts, so a complex scalar needs
        /// two elements.
        /// </summary>
        public bool interleavedComplex;
        /// <summary>
        /// Creates a '0 by 0' matrix.
        /// </summary>
        public octsock5Matrix() { dims = new long[] { 0, 0 }; colMajorData = new T[0]; }
        /// <summary>
        /// Creates a `1 by 1` scalar with no complex part.
        /// </summary>
        public octsock5Matrix(T scalar){
            colMajorData = new T[1];
            colMajorData[0] = scalar;
        }
        /// <summary>
        /// Creates a `1 by 1` scalar with a complex part.
        /// </summary>
        public octsock5Matrix(T scalarReal,T scalarImag)
        {
            colMajorData = new T[2];
            colMajorData[0] = scalarReal;
            colMajorData[1] = scalarImag;
            interleavedComplex = true;
        }

        /// <summary>
        /// Unpacks a scalar. Will refuse to unpack matrices or complex scalars.
        /// </summary>
        public void unpackScalar(out T scalar)
        {
            // Checked before the complex flag, so a complex matrix reports the matrix error.
            if (dims != null)
            {
                throw new Exception("not a scalar (matrix wrapper has dims vector)");
            }
            if (interleavedComplex)
            {
                throw new Exception("value is complex");
            }
            scalar = colMajorData[0];
        }

        /// <summary>
        /// Unpacks a scalar. Will refuse to unpack matrices or real scalars.
        /// </summary>
        public void unpackScalar(out T scalarReal,out T scalarImag)
        {
            if (dims != null)
            {
                throw new Exception("not a scalar (matrix wrapper has dims vector)");
            }
            if (!interleavedComplex)
            {
                throw new Exception("value is real");
            }
            // Index 0 is the real part and index 1 the imaginary part.
            scalarReal = colMajorData[0];
            scalarImag = colMajorData[1];
        }

    }
}
