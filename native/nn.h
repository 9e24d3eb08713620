// Module handles of libscorch.so: one handle type, a torch::nn module, for all module classes.
#pragma once
#include <torch/nn.h>

#include "scorch.h"

namespace scorch {

constexpr int kNn = 1;  // the NnLastError slot

using ModuleHandle = std::shared_ptr<torch::nn::Module>;

inline void keep(void** out, ModuleHandle m) { *out = new ModuleHandle(std::move(m)); }

template <class T> T& module(void* h) {
  if (!h) throw InvalidHandleError("a module handle is 0");
  auto* m = dynamic_cast<T*>(static_cast<ModuleHandle*>(h)->get());
  if (!m) throw InvalidHandleError(std::string("the handle is not a ") + c10::demangle_type<T>());
  return *m;
}

// A tensor argument that may be none (0): torch::nn takes an undefined tensor for none.
inline at::Tensor tensor_or_none(void* h) { return h ? tensor(h) : at::Tensor(); }

inline at::IntArrayRef ints(const int64_t* p, int32_t n) { return at::IntArrayRef(p, n); }

}  // namespace scorch

// Name_create(params..., void** out) builds the module of make; Name_forward runs it on one input.
#define NN_CREATE(Name, params, ...)                                                  \
  SCORCH_API int Name##_create params {                                               \
    return scorch::guard(scorch::kNn, [&] { scorch::keep(out, __VA_ARGS__); });       \
  }
#define NN_FORWARD(Name, Impl)                                                        \
  SCORCH_API int Name##_forward(void* h, void* input, void** out) {                   \
    return scorch::guard(scorch::kNn, [&] {                                           \
      *out = scorch::handle(scorch::module<Impl>(h).forward(scorch::tensor(input)));  \
    });                                                                               \
  }
#define NN(Name, params, ...)                                                         \
  NN_CREATE(Name, params, std::make_shared<torch::nn::Name##Impl>(__VA_ARGS__))       \
  NN_FORWARD(Name, torch::nn::Name##Impl)
