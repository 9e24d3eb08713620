// Stand-in: the nn modules that torch::nn 1.13 has not (ZeroPad1d, ZeroPad3d, LPPool3d), built from
// the 1.13 functional operators that compute them, with the C# module ABI of native/nn.h.
#include "nn.h"

namespace {

// Pads the last dimensions with zeros, as constant_pad_nd does.
struct ZeroPadImpl : torch::nn::Module {
  std::vector<int64_t> padding;
  ZeroPadImpl(const int64_t* p, int32_t n, size_t dims) : padding(p, p + n) {
    TORCH_CHECK(padding.size() == 2 * dims, "ZeroPad", dims, "d takes ", 2 * dims, " padding values, not ", n);
  }
  at::Tensor forward(const at::Tensor& x) { return at::constant_pad_nd(x, padding, 0); }
};

// The power-average pool: (sum over each window of x^p)^(1/p), from avg_pool3d as in 1.13's lp_pool2d.
struct LPPool3dImpl : torch::nn::Module {
  double norm_type;
  std::vector<int64_t> kernel, stride;
  bool ceil_mode;
  at::Tensor forward(const at::Tensor& x) {
    auto out = at::avg_pool3d(x.pow(norm_type), kernel, stride, 0, ceil_mode, true, c10::nullopt);
    return (at::sign(out) * at::relu(at::abs(out))).mul(kernel[0] * kernel[1] * kernel[2]).pow(1. / norm_type);
  }
};

}  // namespace

NN_CREATE(ZeroPad1d, (const int64_t* p, int32_t n, void** out), std::make_shared<ZeroPadImpl>(p, n, 1))
NN_FORWARD(ZeroPad1d, ZeroPadImpl)
NN_CREATE(ZeroPad3d, (const int64_t* p, int32_t n, void** out), std::make_shared<ZeroPadImpl>(p, n, 3))
NN_FORWARD(ZeroPad3d, ZeroPadImpl)

NN_CREATE(LPPool3d, (double norm_type, const int64_t* k, int32_t nk, const int64_t* s, int32_t ns,
                     int32_t ceil_mode, void** out),
          [&] {
            TORCH_CHECK(nk == 3 && (ns == 0 || ns == 3), "LPPool3d takes 3 kernel sizes and 3 or no strides");
            auto m = std::make_shared<LPPool3dImpl>();
            m->norm_type = norm_type;
            m->kernel.assign(k, k + 3);
            m->stride = ns ? std::vector<int64_t>(s, s + 3) : m->kernel;
            m->ceil_mode = ceil_mode;
            return m;
          }())
NN_FORWARD(LPPool3d, LPPool3dImpl)
