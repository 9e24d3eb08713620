namespace ScorchTests;

using static T;

/// <summary>One test for each group of the operators that libtorch 1.13 lacks (stubs/ops_113.cpp).</summary>
public class GapTests
{
    [Fact]
    public void QueriesAnswerFromTheTensor()
    {
        var m = Operators.reshape(Operators.arange(L(6), ScalarType.Float, null, null, null), [2, 3]);
        Assert.Equal(2, Operators.dim(m));
        Assert.Equal(6, Operators.numel(m));
        Assert.True(Operators.is_contiguous(m));
        var t = Operators.t(m);
        Assert.False(Operators.is_contiguous(t));
        Assert.Equal(1, Operators.sym_stride_int(t, 0));
        Assert.Equal(1, Operators.storage_offset(Operators.select_int(m, 1, 1)));
    }

    [Fact]
    public void OlderFormsRunAtTheirDefaultsAndRefuseTheRest()
    {
        var dense = Tensor([0, 3, 0, 4], 2, 2);
        var sparse = Operators.to_sparse(dense, null, null, null);
        Assert.Equal(2, Operators._nnz(sparse));
        Near([0, 3, 0, 4], Values(Operators.to_dense(sparse, null, null)));
        var e = Assert.Throws<ScorchException>(() => Operators.to_dense(sparse, null, true));
        Assert.Equal(ScorchStatus.TorchError, e.Status);
        Assert.Contains("libtorch 1.13 has no masked_grad argument", e.Message);
        Near([1, 2, 3, 0, 0, 3], Values(Operators.pad_sequence([Tensor([1, 2, 3]), Tensor([3])], true, 0, "left")));
    }

    [Fact]
    public void ReplacementsComputeFromOlderOperators()
    {
        var sums = Operators._foreach_add_Tensor([Tensor([1, 2]), Tensor([3])], Tensor([10]), L(2));
        Near([21, 22], Values(sums[0]));
        Near([23], Values(sums[1]));
        var steps = Operators.linspace_Tensor_Tensor(Operators.squeeze(Tensor([0])), Operators.squeeze(Tensor([1])), 5, null, null, null, null);
        Near([0, 0.25, 0.5, 0.75, 1], Values(steps));
        Near([0, 0, 3, 4], Values(Operators.squeeze_dims(Tensor([0, 0, 3, 4], 1, 2, 1, 2), [0, 2])));
        var w = Tensor([1]);
        Operators._fused_sgd_([w], [Tensor([2])], [], 0, 0, 0.1, 0, false, false, true, 0, 0);
        Near([0.8], Values(w));
    }

    [Fact]
    public void KernelsForMissingBackendsAreRefused()
    {
        var e = Assert.Throws<ScorchException>(() => Operators._cslt_compress(Tensor([1])));
        Assert.Equal(ScorchStatus.TorchError, e.Status);
        Assert.Contains("'aten::_cslt_compress'", e.Message);
        Assert.Contains("cuSPARSELt", e.Message);
    }
}
