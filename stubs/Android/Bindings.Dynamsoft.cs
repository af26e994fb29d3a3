// Stands in for the Android runtime's members that the Dynamsoft bindings' MAUI layer (007) calls and
// the other stand-ins here do not hold: android.graphics.Matrix.getValues. A Matrix here carries no
// operations, so it is the identity, as a new Android Matrix is. The extension is in the global
// namespace so that callers find it, as they would the instance method, without a using.
public static class DynamsoftMatrixExtensions
{
    extension(Android.Graphics.Matrix matrix)
    {
        /// <summary>Copies the nine values of the 3x3 matrix, row by row, into values.</summary>
        public void GetValues(float[] values)
        {
            for (int i = 0; i < 9; i++)
                values[i] = i % 4 == 0 ? 1 : 0;
        }
    }
}
