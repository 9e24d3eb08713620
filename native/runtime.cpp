// The runtime of libscorch.so: error slots, handles, and the conversions that scorch.h declares.
#include "scorch.h"

namespace scorch {

std::string& slot(int which) {
  thread_local std::string slots[3];
  return slots[which];
}

std::vector<at::Tensor> tensors(void* const* p, int64_t n) {
  std::vector<at::Tensor> v;
  for (int64_t i = 0; i < n; i++) v.push_back(tensor(p[i]));
  return v;
}

// The handles of a list result stay in this buffer until the thread's next list result.
void put1(const std::vector<at::Tensor>& v, void** p, int64_t* n) {
  thread_local std::vector<void*> buffer;
  buffer.clear();
  for (const auto& t : v) buffer.push_back(handle(t));
  *p = buffer.data();
  *n = static_cast<int64_t>(buffer.size());
}

// libtorch 1.13 shares the codes up to QUInt2x4 (17); Undefined is 47 on the C# side.
constexpr int8_t kUndefined = 47;

at::ScalarType scalar_type(int8_t code) {
  if (code == kUndefined) return at::ScalarType::Undefined;
  TORCH_CHECK(code >= 0 && code <= static_cast<int8_t>(at::ScalarType::QUInt2x4),
              "scalar type ", static_cast<int>(code), " is not known to libtorch 1.13");
  return static_cast<at::ScalarType>(code);
}

int8_t scalar_type_code(at::ScalarType t) {
  return t == at::ScalarType::Undefined ? kUndefined : static_cast<int8_t>(t);
}

at::Layout layout(int8_t code) {
  TORCH_CHECK(code >= 0 && code < static_cast<int8_t>(at::Layout::NumOptions),
              "layout ", static_cast<int>(code), " is not known to libtorch 1.13");
  return static_cast<at::Layout>(code);
}

at::Device device(SDevice d) {
  // 1.13 has ORT at 8 where the C# side has MAIA, no MTIA (19), and PrivateUse1 at 19, not 20.
  TORCH_CHECK(d.type >= 0 && d.type <= 20 && d.type != 8 && d.type != 19, "device type ",
              static_cast<int>(d.type), " is not known to libtorch 1.13");
  return at::Device(static_cast<at::DeviceType>(d.type == 20 ? 19 : d.type), d.index);
}

at::Scalar scalar(const SScalar& s) {
  auto t = scalar_type(s.tag);
  if (t == at::kBool) return at::Scalar(s.i != 0);
  if (at::isIntegralType(t, false)) return at::Scalar(s.i);
  if (at::isComplexType(t)) return at::Scalar(c10::complex<double>(s.d, s.imag));
  TORCH_CHECK(at::isFloatingType(t), "a scalar cannot be of type ", t);
  return at::Scalar(s.d);
}

SScalar scalar(const at::Scalar& v) {
  if (v.isBoolean()) return {static_cast<int8_t>(at::kBool), v.toBool(), 0, 0};
  if (v.isIntegral(false)) return {static_cast<int8_t>(at::kLong), v.toLong(), 0, 0};
  if (v.isComplex()) {
    auto c = v.toComplexDouble();
    return {static_cast<int8_t>(at::kComplexDouble), 0, c.real(), c.imag()};
  }
  return {static_cast<int8_t>(at::kDouble), 0, v.toDouble(), 0};
}

}  // namespace scorch

SCORCH_API int TensorFree(void* t) {
  return scorch::guard(0, [&] { delete &scorch::tensor(t); });
}

SCORCH_API int TensorGrad(void* t, void** grad) {
  return scorch::guard(0, [&] { *grad = scorch::handle(scorch::tensor(t).grad()); });
}

SCORCH_API const char* LastError() { return scorch::slot(0).c_str(); }
SCORCH_API const char* NnLastError() { return scorch::slot(1).c_str(); }
SCORCH_API const char* OptimLastError() { return scorch::slot(2).c_str(); }
