// The C ABI of libscorch.so as the call sites in ../src fix it: status codes, error slots, handles,
// and the conversions from the C argument types to libtorch's parameter and result types.
#pragma once
#include <ATen/core/Tensor.h>
#include <ATen/core/List.h>
#include <ATen/core/Generator.h>
#include <array>
#include <cstdint>
#include <string>
#include <tuple>
#include <type_traits>
#include <vector>

#define SCORCH_API extern "C" __attribute__((visibility("default")))

// ScorchScalar and ScorchDevice of Scorch.Bindings, by value.
struct SScalar { int8_t tag; int64_t i; double d; double imag; };
struct SDevice { int8_t type; int8_t index; };

namespace scorch {

enum Status { Ok = 0, TorchError = 1, StdError = 2, Unknown = 3, InvalidHandle = 4 };
struct InvalidHandleError : std::runtime_error { using std::runtime_error::runtime_error; };

// One thread-local message slot each for operators, modules and optimizers.
std::string& slot(int which);

// Runs f, turning an exception into its status and its message into the slot.
template <class F> int guard(int which, F&& f) {
  try {
    f();
    return Ok;
  } catch (const InvalidHandleError& e) {
    slot(which) = e.what();
    return InvalidHandle;
  } catch (const c10::Error& e) {
    slot(which) = e.what_without_backtrace();
    return TorchError;
  } catch (const std::exception& e) {
    slot(which) = e.what();
    return StdError;
  } catch (...) {
    slot(which) = "unknown native error";
    return Unknown;
  }
}

inline at::Tensor& tensor(void* h) {
  if (!h) throw InvalidHandleError("a tensor handle is 0");
  return *static_cast<at::Tensor*>(h);
}
inline void* handle(const at::Tensor& t) { return t.defined() ? new at::Tensor(t) : nullptr; }
std::vector<at::Tensor> tensors(void* const* p, int64_t n);

// The C# codes of ScalarType, Layout, DeviceType follow libtorch 2.x; these map them to 1.13's.
at::ScalarType scalar_type(int8_t code);
int8_t scalar_type_code(at::ScalarType t);
at::Layout layout(int8_t code);
at::Device device(SDevice d);
at::Scalar scalar(const SScalar& s);
SScalar scalar(const at::Scalar& s);

// The C# argument kinds: a handle, a bool, the enums, a string, an array with its length, and an
// optional value with its flag.
struct H { void* p; };
struct B { int32_t v; };
struct Dt { int8_t v; };
struct Ly { int8_t v; };
struct Mf { int8_t v; };
struct Str { const char* v; };
template <class T> struct Arr { const T* p; int64_t n; };
template <class W> struct Opt { W v; bool has; };

// A list that libtorch takes by reference, kept alive for the call.
struct TensorVec {
  std::vector<at::Tensor> v;
  operator at::TensorList() const { return v; }
  operator at::ITensorListRef() const { return at::ITensorListRef(v); }
};
template <class T> struct Vec {
  std::vector<T> v;
  operator at::ArrayRef<T>() const { return v; }
};

// cv(tag<P>, w): the value of C# argument w as libtorch parameter type P.
template <class T> struct tag {};
inline at::Tensor& cv(tag<at::Tensor>, H h) { return tensor(h.p); }
inline c10::optional<at::Tensor> cv(tag<c10::optional<at::Tensor>>, H h) {
  return h.p ? c10::optional<at::Tensor>(tensor(h.p)) : c10::nullopt;
}
inline c10::optional<at::Generator> cv(tag<c10::optional<at::Generator>>, H h) {
  return h.p ? c10::optional<at::Generator>(*static_cast<at::Generator*>(h.p)) : c10::nullopt;
}
inline at::Storage cv(tag<at::Storage>, H h) { return tensor(h.p).storage(); }
inline at::Stream cv(tag<at::Stream>, H h) {
  return at::Stream(at::Stream::DEFAULT, tensor(h.p).device());
}
inline Vec<int64_t> cv(tag<at::IntArrayRef>, H h) {
  auto t = tensor(h.p).to(at::kLong).contiguous();
  return {std::vector<int64_t>(t.data_ptr<int64_t>(), t.data_ptr<int64_t>() + t.numel())};
}
inline bool cv(tag<bool>, B b) { return b.v != 0; }
inline int64_t cv(tag<int64_t>, int64_t v) { return v; }
inline int64_t cv(tag<int64_t>, int8_t v) { return v; }
inline c10::SymInt cv(tag<c10::SymInt>, int64_t v) { return c10::SymInt(v); }
inline double cv(tag<double>, double v) { return v; }
inline at::ScalarType cv(tag<at::ScalarType>, Dt d) { return scalar_type(d.v); }
inline at::Layout cv(tag<at::Layout>, Ly l) { return layout(l.v); }
inline at::MemoryFormat cv(tag<at::MemoryFormat>, Mf m) { return static_cast<at::MemoryFormat>(m.v); }
inline at::Device cv(tag<at::Device>, SDevice d) { return device(d); }
inline at::Scalar cv(tag<at::Scalar>, const SScalar& s) { return scalar(s); }
inline c10::string_view cv(tag<c10::string_view>, Str s) {
  if (!s.v) throw std::invalid_argument("a string argument is null");
  return s.v;
}
inline c10::optional<c10::string_view> cv(tag<c10::optional<c10::string_view>>, Str s) {
  return s.v ? c10::optional<c10::string_view>(s.v) : c10::nullopt;
}
inline at::IntArrayRef cv(tag<at::IntArrayRef>, Arr<int64_t> a) { return at::IntArrayRef(a.p, a.n); }
inline c10::SymIntArrayRef cv(tag<c10::SymIntArrayRef>, Arr<int64_t> a) {
  return c10::fromIntArrayRef(at::IntArrayRef(a.p, a.n));
}
inline at::OptionalIntArrayRef cv(tag<at::OptionalIntArrayRef>, Arr<int64_t> a) {
  return a.p ? at::OptionalIntArrayRef(at::IntArrayRef(a.p, a.n)) : c10::nullopt;
}
inline at::OptionalSymIntArrayRef cv(tag<at::OptionalSymIntArrayRef>, Arr<int64_t> a) {
  return a.p ? at::OptionalSymIntArrayRef(c10::fromIntArrayRef(at::IntArrayRef(a.p, a.n))) : c10::nullopt;
}
inline c10::optional<at::ArrayRef<double>> cv(tag<c10::optional<at::ArrayRef<double>>>, Arr<double> a) {
  return a.p ? c10::optional<at::ArrayRef<double>>(at::ArrayRef<double>(a.p, a.n)) : c10::nullopt;
}
template <size_t N> std::array<bool, N> cv(tag<std::array<bool, N>>, Arr<int32_t> a) {
  if (a.n != static_cast<int64_t>(N)) throw std::invalid_argument("expected " + std::to_string(N) + " bools");
  std::array<bool, N> r;
  for (size_t i = 0; i < N; i++) r[i] = a.p[i] != 0;
  return r;
}
inline TensorVec cv(tag<at::TensorList>, Arr<void*> a) { return {tensors(a.p, a.n)}; }
inline TensorVec cv(tag<at::ITensorListRef>, Arr<void*> a) { return {tensors(a.p, a.n)}; }
inline c10::List<c10::optional<at::Tensor>> cv(tag<c10::List<c10::optional<at::Tensor>>>, Arr<void*> a) {
  c10::List<c10::optional<at::Tensor>> l;
  for (int64_t i = 0; i < a.n; i++) l.push_back(cv(tag<c10::optional<at::Tensor>>{}, H{a.p[i]}));
  return l;
}
inline Vec<at::Scalar> cv(tag<at::ArrayRef<at::Scalar>>, Arr<SScalar> a) {
  Vec<at::Scalar> r;
  for (int64_t i = 0; i < a.n; i++) r.v.push_back(scalar(a.p[i]));
  return r;
}
inline int64_t cv(tag<int64_t>, const SScalar& s) {
  auto v = scalar(s);
  TORCH_CHECK(v.isIntegral(false), "libtorch 1.13 takes an integer here, not ", v.type());
  return v.toLong();
}
// An optional value: none when the flag is false, else the value converted as above.
template <class T, class W> c10::optional<T> cv(tag<c10::optional<T>>, const Opt<W>& o) {
  if (!o.has) return c10::nullopt;
  return c10::optional<T>(cv(tag<T>{}, o.v));
}

// put(result, out pointers...): writes a result into the C# out arguments.
inline void put1(const at::Tensor& t, void** p) { *p = handle(t); }
inline void put1(int64_t v, int64_t* p) { *p = v; }
inline void put1(double v, double* p) { *p = v; }
inline void put1(bool v, int32_t* p) { *p = v; }
inline void put1(at::ScalarType v, int8_t* p) { *p = scalar_type_code(v); }
inline void put1(at::QScheme v, uint8_t* p) { *p = static_cast<uint8_t>(v); }
inline void put1(const at::Scalar& v, SScalar* p) { *p = scalar(v); }
void put1(const std::vector<at::Tensor>& v, void** p, int64_t* n);

template <class T> struct is_tuple : std::false_type {};
template <class... T> struct is_tuple<std::tuple<T...>> : std::true_type {};
template <class T> constexpr size_t width = 1;
template <> constexpr size_t width<std::vector<at::Tensor>> = 2;

template <size_t Off, class T, class Outs, size_t... I>
void put_at(const T& v, Outs& outs, std::index_sequence<I...>) {
  put1(v, std::get<Off + I>(outs)...);
}
template <size_t Off, size_t K, class Tup, class Outs> void put_each(const Tup& t, Outs& outs) {
  if constexpr (K < std::tuple_size_v<Tup>) {
    using T = std::decay_t<std::tuple_element_t<K, Tup>>;
    put_at<Off>(std::get<K>(t), outs, std::make_index_sequence<width<T>>{});
    put_each<Off + width<T>, K + 1>(t, outs);
  } else {
    static_assert(Off == std::tuple_size_v<Outs>, "the C# out arguments do not fit the result");
  }
}
// Calls a libtorch operator with each C# argument converted to its parameter type.
template <class R, class... P, class Outs, class... W> void run(R (*f)(P...), Outs outs, const W&... w) {
  static_assert(sizeof...(P) == sizeof...(W), "argument count");
  if constexpr (std::is_void_v<R>) {
    f(cv(tag<std::decay_t<P>>{}, w)...);
    static_assert(std::tuple_size_v<Outs> == 0, "a void operator has no out arguments");
  } else {
    decltype(auto) r = f(cv(tag<std::decay_t<P>>{}, w)...);
    using D = std::decay_t<R>;
    if constexpr (is_tuple<D>::value) {
      put_each<0, 0>(r, outs);
    } else {
      static_assert(width<D> == std::tuple_size_v<Outs>, "the C# out arguments do not fit the result");
      put_at<0>(r, outs, std::make_index_sequence<width<D>>{});
    }
  }
}

}  // namespace scorch

// One operator entry point: OP(name, (C parameters), (out pointers), C# arguments...) calls
// at::_ops::name::call, STUB(...) the stand-in stub::name. The C name is set apart from the C++ one,
// so that names such as cos stay free for libm's.
#define SCORCH_ENTRY(fn, name, params, outs, ...)                                      \
  SCORCH_API int op_##name params __asm__(#name);                                      \
  int op_##name params {                                                               \
    return scorch::guard(0, [&] {                                                      \
      using namespace scorch;                                                          \
      run(fn, std::make_tuple outs, ##__VA_ARGS__);                                    \
    });                                                                                \
  }
#define OP(name, ...) SCORCH_ENTRY(&at::_ops::name::call, name, __VA_ARGS__)
#define STUB(name, ...) SCORCH_ENTRY(&stub::name, name, __VA_ARGS__)
// An operator whose kernel needs a backend that this CPU engine has not.
#define REFUSE(name, params, backend)                                                  \
  SCORCH_API int op_##name params __asm__(#name);                                      \
  int op_##name params {                                                               \
    return scorch::guard(0, [] {                                                       \
      TORCH_CHECK(false, "Could not run 'aten::" #name "' with arguments from the 'CPU' backend: it needs ", \
                  backend, ", which this CPU build of libtorch 1.13 has not");         \
    });                                                                                \
  }
