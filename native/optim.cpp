// The optimizers of Scorch.Bindings: torch::optim over the parameters' tensor handles.
#include <torch/optim.h>

#include "scorch.h"

using namespace torch::optim;
using scorch::guard;

namespace {

constexpr int kOptim = 2;  // the OptimLastError slot

Optimizer& optimizer(void* h) {
  if (!h) throw scorch::InvalidHandleError("an optimizer handle is 0");
  return *static_cast<Optimizer*>(h);
}

std::tuple<double, double> betas(const double* b, int32_t n) {
  TORCH_CHECK(n == 2, "betas takes 2 values, not ", n);
  return {b[0], b[1]};
}

}  // namespace

SCORCH_API int Adam_create(void* const* params, int32_t n, double lr, const double* b, int32_t nb, double eps,
                           double weight_decay, int32_t amsgrad, void** out) {
  return guard(kOptim, [&] {
    auto o = AdamOptions(lr).betas(betas(b, nb)).eps(eps).weight_decay(weight_decay).amsgrad(amsgrad);
    *out = new Adam(scorch::tensors(params, n), o);
  });
}

SCORCH_API int AdamW_create(void* const* params, int32_t n, double lr, const double* b, int32_t nb, double eps,
                            double weight_decay, int32_t amsgrad, void** out) {
  return guard(kOptim, [&] {
    auto o = AdamWOptions(lr).betas(betas(b, nb)).eps(eps).weight_decay(weight_decay).amsgrad(amsgrad);
    *out = new AdamW(scorch::tensors(params, n), o);
  });
}

SCORCH_API int Adagrad_create(void* const* params, int32_t n, double lr, double lr_decay, double weight_decay,
                              double initial_accumulator_value, double eps, void** out) {
  return guard(kOptim, [&] {
    auto o = AdagradOptions(lr).lr_decay(lr_decay).weight_decay(weight_decay).eps(eps).initial_accumulator_value(
        initial_accumulator_value);
    *out = new Adagrad(scorch::tensors(params, n), o);
  });
}

SCORCH_API int LBFGS_create(void* const* params, int32_t n, double lr, int64_t max_iter, int64_t max_eval,
                            int32_t has_max_eval, double tolerance_grad, double tolerance_change, int64_t history_size,
                            const char* line_search_fn, void** out) {
  return guard(kOptim, [&] {
    auto o = LBFGSOptions(lr).max_iter(max_iter).tolerance_grad(tolerance_grad).tolerance_change(tolerance_change)
                 .history_size(history_size);
    if (has_max_eval) o.max_eval(max_eval);
    if (line_search_fn) o.line_search_fn(std::string(line_search_fn));
    *out = new LBFGS(scorch::tensors(params, n), o);
  });
}

SCORCH_API int RMSprop_create(void* const* params, int32_t n, double lr, double alpha, double eps, double weight_decay,
                              double momentum, int32_t centered, void** out) {
  return guard(kOptim, [&] {
    auto o = RMSpropOptions(lr).alpha(alpha).eps(eps).weight_decay(weight_decay).momentum(momentum).centered(centered);
    *out = new RMSprop(scorch::tensors(params, n), o);
  });
}

SCORCH_API int SGD_create(void* const* params, int32_t n, double lr, double momentum, double dampening,
                          double weight_decay, int32_t nesterov, void** out) {
  return guard(kOptim, [&] {
    auto o = SGDOptions(lr).momentum(momentum).dampening(dampening).weight_decay(weight_decay).nesterov(nesterov);
    *out = new SGD(scorch::tensors(params, n), o);
  });
}

// The step runs with no closure; LBFGS refuses that itself.
SCORCH_API int OptimizerStep(void* h, void** loss) {
  return guard(kOptim, [&] { *loss = scorch::handle(optimizer(h).step()); });
}

SCORCH_API int OptimizerZeroGrad(void* h) {
  return guard(kOptim, [&] { optimizer(h).zero_grad(); });
}

// A new group over the given parameters, with the optimizer's defaults.
SCORCH_API int OptimizerAddParamGroup(void* h, void* const* params, int32_t n) {
  return guard(kOptim, [&] { optimizer(h).add_param_group(OptimizerParamGroup(scorch::tensors(params, n))); });
}

SCORCH_API int OptimizerFree(void* h) {
  return guard(kOptim, [&] { delete &optimizer(h); });
}
