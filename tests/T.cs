namespace ScorchTests;

/// <summary>Scalars in and values out, through the library's own calls.</summary>
static class T
{
    public static ScorchScalar L(long v) => new() { Tag = (sbyte)ScalarType.Long, I = v };
    public static ScorchScalar D(double v) => new() { Tag = (sbyte)ScalarType.Double, D = v };

    public static double Num(ScorchScalar s) => s.Tag == (sbyte)ScalarType.Double ? s.D : s.I;

    /// <summary>The values of a tensor, flattened, each read back with item.</summary>
    public static double[] Values(nint t)
    {
        var flat = Operators.reshape(t, [-1]);
        var values = new double[Operators.size_int(flat, 0)];
        for (var i = 0; i < values.Length; i++)
        {
            var e = Operators.select_int(flat, 0, i);
            values[i] = Num(Operators.item(e));
            ScorchRuntime.FreeTensor(e);
        }
        ScorchRuntime.FreeTensor(flat);
        return values;
    }

    /// <summary>A float tensor of the given values and shape.</summary>
    public static nint Tensor(double[] values, params long[] shape)
    {
        var flat = Operators.stack(values.Select(v => Operators.scalar_tensor(D(v), ScalarType.Float, null, null, null)).ToArray(), 0);
        return shape.Length == 0 ? flat : Operators.reshape(flat, shape);
    }

    public static void Near(double[] expected, double[] actual) =>
        Assert.Equal(expected, actual, (a, b) => Math.Abs(a - b) < 1e-4);
}
