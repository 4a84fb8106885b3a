// Stand-in for the CAD system's .NET API (geometry): a placement, rotation and translation.
namespace SpaceClaim.Api.V8.Modeler
{
    /// <summary>
    /// A 3 by 3 rotation, row by row, and a translation in metres.
    /// </summary>
    public class Matrix
    {
        public static readonly Matrix Identity = new Matrix(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new double[] { 0, 0, 0 });

        public Matrix(double[] rotation, double[] translation)
        {
            Rotation = rotation;
            Translation = translation;
        }

        public double[] Rotation { get; private set; }
        public double[] Translation { get; private set; }

        /// <summary>
        /// The placement that applies inner first, then outer.
        /// </summary>
        public static Matrix operator *(Matrix outer, Matrix inner)
        {
            double[] rotation = new double[9];
            double[] translation = (double[])outer.Translation.Clone();
            for (int row = 0; row < 3; row++)
            {
                for (int col = 0; col < 3; col++)
                {
                    translation[row] += outer.Rotation[row * 3 + col] * inner.Translation[col];
                    for (int k = 0; k < 3; k++)
                    {
                        rotation[row * 3 + col] += outer.Rotation[row * 3 + k] * inner.Rotation[k * 3 + col];
                    }
                }
            }
            return new Matrix(rotation, translation);
        }
    }
}
