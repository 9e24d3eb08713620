// The one short example of Scorch.Bindings: every value it prints is computed by libtorch.
using Scorch.Bindings;

static ScorchScalar Long(long v) => new() { Tag = (sbyte)ScalarType.Long, I = v };
static string Show(ScorchScalar s) => s.Tag == (sbyte)ScalarType.Long ? s.I.ToString() : s.D.ToString("G6");

var x = Operators.arange(Long(6), ScalarType.Float, null, null, null);
var m = Operators.reshape(x, [2, 3]);
var doubled = Operators.mul_Scalar(m, Long(2));
var rows = Operators.sum_dim_IntList(doubled, [1], false, null);
var total = Operators.sum(doubled, null);
for (long i = 0; i < 2; i++)
{
    var row = Operators.select_int(rows, 0, i);
    Console.WriteLine($"row {i} of 2 * arange(6).reshape(2, 3) sums to {Show(Operators.item(row))}");
    ScorchRuntime.FreeTensor(row);
}
Console.WriteLine($"all of it sums to {Show(Operators.item(total))}");

try
{
    Operators.mm(m, m);
}
catch (ScorchException e)
{
    Console.WriteLine($"mm of a 2x3 by a 2x3 fails with {e.Status}: {e.Message}");
}

// A Linear module (3 inputs, 1 output, random weights) over the rows of the 2x3 tensor.
using (var linear = Linear.Create(3, 1, true))
{
    var y = linear.Forward(m);
    Console.WriteLine($"Linear(3, 1) maps it to a {Operators.size_int(y, 0)}x{Operators.size_int(y, 1)} tensor: "
        + $"{Show(Operators.item(Operators.select_int(y, 0, 0)))}, {Show(Operators.item(Operators.select_int(y, 0, 1)))}");
    ScorchRuntime.FreeTensor(y);
}

// One SGD step on loss sum(w * w) from w = 1: the gradient is 2, so w becomes 1 - 0.1 * 2.
var w = Operators.requires_grad_(Operators.ones([1], ScalarType.Float, null, null, null), true);
var loss = Operators.sum(Operators.mul_Tensor(w, w), null);
Operators._backward(loss, [], 0, null, false);
using (var sgd = SGD.Create([w], 0.1, 0, 0, 0, false))
{
    sgd.Step();
}
Console.WriteLine($"one SGD step (lr 0.1) on sum(w * w) moves w from 1 to {Show(Operators.item(w))}");

foreach (var t in new[] { x, m, doubled, rows, total, w, loss }) ScorchRuntime.FreeTensor(t);
