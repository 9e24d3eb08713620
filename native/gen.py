#!/usr/bin/env python3
"""Writes NativeMethods.g.cs and the operator entry points of libscorch.so.

Reads every NativeMethods call site in src/ (the argument types come from the caller's own
declarations) and the at::_ops headers of the installed libtorch. Run by the build:
gen.py SRC_DIR ATEN_OPS_DIR OUT_DIR.
"""
import glob, os, re, sys

SIG = re.compile(r'(?:public|private|internal)\s+(?:static\s+)?(?:unsafe\s+)?'
                 r'(?P<ret>\((?:[^()]|\([^()]*\))*\)|[\w.<>\[\]?]+)\s+(?P<name>@?\w+)\s*\((?P<params>[^()]*)\)\s*(?:\{|=>)')
ALIAS = {'IntPtr': 'nint', 'System.IntPtr': 'nint'}
# C# type -> C type of the extern's parameter (the P/Invoke default marshalling).
CTYPE = {'nint': 'void*', 'long': 'int64_t', 'int': 'int32_t', 'double': 'double', 'bool': 'int32_t',
         'ScalarType': 'int8_t', 'Layout': 'int8_t', 'MemoryFormat': 'int8_t', 'QScheme': 'uint8_t', 'sbyte': 'int8_t',
         'ScorchScalar': 'SScalar', 'ScorchDevice': 'SDevice', 'string': 'const char*', 'long[]': 'const int64_t*',
         'nint[]': 'void* const*', 'double[]': 'const double*', 'bool[]': 'const int32_t*',
         'ScorchScalar[]': 'const SScalar*'}


def norm(t):
    """The type without its '?' and under its short name: IntPtr[]? -> nint[]."""
    t = t.strip().rstrip('?')
    arr = t.endswith('[]')
    t = t[:-2] if arr else t
    return ALIAS.get(t, t) + ('[]' if arr else '')


def split_top(s):
    out, depth, cur = [], 0, ''
    for ch in s:
        depth += ch in '([{'
        depth -= ch in ')]}'
        if ch == ',' and depth == 0:
            out.append(cur.strip())
            cur = ''
        else:
            cur += ch
    return out + ([cur.strip()] if cur.strip() else [])


def tuple_types(ret):
    """'(nint a, (nint, nint) b)' -> ['nint', ['nint', 'nint']]."""
    if not ret.startswith('('):
        return ret
    items = []
    for part in split_top(ret[1:-1]):
        part = part.strip()
        if part.startswith('('):
            items.append(tuple_types(part[:part.rindex(')') + 1]))
        else:
            items.append(part.split()[0])
    return items


def find_in_tuple(expr, var, types):
    """The declared type of var inside the returned tuple expression."""
    if not expr.startswith('(') or not isinstance(types, list):
        return None
    for e, t in zip(split_top(expr[1:-1]), types):
        e = e.strip()
        if e.lstrip('@') == var:
            return t if isinstance(t, str) else None
        found = find_in_tuple(e, var, t)
        if found:
            return found
    return None


class Call:
    def __init__(self, file, name, args, sig, body, after, text):
        self.file, self.name, self.args, self.sig = file, name, args, sig
        self.body, self.after, self.text = body, after, text

    def params(self):
        d = {}
        for p in split_top(self.sig.group('params')) if self.sig else []:
            p = re.sub(r'^(params|this|ref|in)\s+', '', p.split('=')[0].strip())
            ty, nm = p.rsplit(None, 1)
            d[nm.lstrip('@')] = ty
        return d

    def local(self, var):
        d = re.findall(r'([\w.]+\??)\s+@?' + var + r'\s*[;=]', self.body)
        if not d:
            d = re.findall(r'(?:private|internal)\s+(?:readonly\s+)?([\w.]+)\s+' + var + r'\s*[;=]', self.text)
        return d[-1] if d else None

    def out_type(self, var):
        ret = self.sig.group('ret') if self.sig else ''
        for m in re.finditer(r'return\s+(.+?);', self.after):
            e = m.group(1).strip()
            if e.lstrip('@') == var:
                return ret
            t = find_in_tuple(e, var, tuple_types(ret))
            if t:
                return t
        for m in re.finditer(r'ReadHandles\(\s*@?(\w+)\s*,\s*(?:\(\w+\)\s*)?@?(\w+)', self.after):
            if var in m.groups():
                return 'nint' if var == m.group(1) else 'long'
        if re.search(r'new \w+\(\s*' + var + r'\s*\)', self.after):
            return 'nint'
        m = re.search(r'\(\s*(\w+)\s*\)\s*@?' + var + r'\b', self.after)
        if m:
            return m.group(1)
        return None

    def typed(self):
        """[(kind, C# type, variable)] for each argument; kind: v, len, has, val, out."""
        pm, res = self.params(), []
        for a in self.args:
            m = re.fullmatch(r'out\s+([\w.]+)\s+@?(\w+)', a) or re.fullmatch(r'out\s+()@?(\w+)', a)
            if m:
                t = m.group(1) if m.group(1) not in ('', 'var') else (
                    self.local(m.group(2)) if m.group(1) == '' else None) or self.out_type(m.group(2))
                res.append(('out', t, m.group(2)))
                continue
            ids = [x for x in re.findall(r'@?(\w+)', a) if x in pm or x == '_handle']
            m = re.fullmatch(r'@?(\w+)', a)
            if m:
                res.append(('v', pm.get(m.group(1)) or self.local(m.group(1)), m.group(1)))
            elif '.Length' in a and len(set(ids)) == 1:
                res.append(('len', 'long' if re.search(r'Int64|\(long\)', a) else 'int', ids[0]))
            elif re.search(r'HasValue|is not null|!= null$', a) and len(set(ids)) == 1:
                res.append(('has', 'bool', ids[0]))
            elif re.fullmatch(r'@?(\w+)(\.GetValueOrDefault\(\)|\s*\?\?\s*\S+|\.Value)', a) and len(ids) == 1:
                res.append(('val', pm[ids[0]].rstrip('?'), ids[0]))
            else:
                raise SystemExit('%s: cannot type the argument %r of %s' % (self.file, a, self.name))
        return res


def read_calls(src):
    calls = []
    for f in sorted(glob.glob(os.path.join(src, '**', '*.cs'), recursive=True)):
        t = open(f, encoding='utf-8').read()
        sigs = list(SIG.finditer(t))
        for m in re.finditer(r'NativeMethods\.@?(\w+)\(', t):
            line = t[t.rfind('\n', 0, m.start()) + 1:m.start()]
            if '//' in line:
                continue
            i, depth = m.end(), 1
            while depth:
                depth += {'(': 1, ')': -1}.get(t[i], 0)
                i += 1
            before = [s for s in sigs if s.start() < m.start()]
            sig = before[-1] if before else None
            nxt = [s.start() for s in sigs if s.start() > m.start()]
            end = nxt[0] if nxt else len(t)
            calls.append(Call(os.path.relpath(f, src), m.group(1), split_top(t[m.end():i - 1]), sig,
                              t[sig.end() if sig else 0:m.start()], t[i:end], t))
    return calls


def read_aten(ops_dir):
    """name -> (return type, [parameter types]) of every at::_ops::<name>::call."""
    ops = {}
    for f in glob.glob(os.path.join(ops_dir, '*_ops.h')):
        t = open(f, encoding='utf-8').read()
        for m in re.finditer(r'struct TORCH_API (\w+) \{\n  using schema = (.+?) \((.*)\);', t):
            ops[m.group(1)] = (m.group(2), split_top(m.group(3).replace('<', '(').replace('>', ')')),
                               os.path.basename(f))
    return ops


KEYWORDS = set('abstract as base bool break byte case catch char checked class const continue decimal default '
               'delegate do double else enum event explicit extern false finally fixed float for foreach goto if '
               'implicit in int interface internal is lock long namespace new null object operator out override '
               'params private protected public readonly ref return sbyte sealed short sizeof stackalloc static '
               'string struct switch this throw true try typeof uint ulong unchecked unsafe ushort using virtual '
               'void volatile while'.split())
WRAP = {'nint': 'H', 'bool': 'B', 'ScalarType': 'Dt', 'Layout': 'Ly', 'MemoryFormat': 'Mf', 'string': 'Str'}


def entry(c):
    """The extern's C# parameters, its C parameters, the C++ arguments and the out pointers."""
    cs, cp, args, outs = [], [], [], []
    ts = c.typed()
    for i, (k, t, v) in enumerate(ts):
        nt = norm(t)
        name = 'a%d' % i
        nxt = ts[i + 1][0] if i + 1 < len(ts) else None
        if k == 'out':
            cs.append('out %s %s' % (nt, name))
            cp.append('%s* %s' % ('void*' if nt == 'nint' else CTYPE[nt].replace('const ', ''), name))
            outs.append(name)
            continue
        cs.append('%s %s' % (nt if k != 'len' else t, name))
        cp.append('%s %s' % (CTYPE[nt] if k != 'len' else ('int64_t' if t == 'long' else 'int32_t'), name))
        if k == 'len':
            args[-1] = args[-1] % name
        elif k == 'has':
            args[-1] = 'Opt<%s>{%s, %s != 0}' % (args[-1][0], args[-1][1], name)
        elif nt.endswith('[]'):
            el = nt[:-2]
            args.append('Arr<%s>{%s, %s}' % ('void*' if el == 'nint' else CTYPE[el].replace('const ', ''), name, '%s'))
        else:
            w = WRAP.get(nt)
            expr = '%s{%s}' % (w, name) if w else name
            args.append((w or CTYPE[nt], expr) if nxt == 'has' else expr)
    return cs, cp, args, outs


def width(ret):
    """How many C# out arguments a libtorch result fills: a list fills a pointer and a count."""
    ret = ret.replace(' ', '')
    if ret == 'void':
        return 0
    if ret.startswith('::std::tuple<'):
        return sum(width(e) for e in split_top(ret[13:-1].replace('<', '(').replace('>', ')')))
    return 2 if 'vector' in ret else 1


def read_groups(stubs):
    """The lists at the top of the stubs file: the names it computes, and operator -> backend refused."""
    computed, refused, group = set(), {}, 0
    for line in open(stubs, encoding='utf-8').read().split('\n\n')[0].splitlines():
        if line.startswith('// Group '):
            group = int(line.split()[2].rstrip(','))
        elif line.startswith('//   ') and group == 4:
            backend, names = line[5:].split(': ')
            refused.update((name, backend) for name in names.split())
        elif line.startswith('//   ') and group:
            computed.update(line[5:].split())
    return computed, refused


def main(src, ops_dir, out, parts=8):
    calls = read_calls(src)
    aten = read_aten(ops_dir)
    computed, refused = read_groups(os.path.join(src, '..', 'stubs', 'ops_113.cpp'))
    seen, externs, ops, stubs = set(), [], [], []
    for c in calls:
        if c.name in seen:
            continue
        seen.add(c.name)
        cs, cp, args, outs = entry(c)
        ret = 'nint' if c.name.endswith('LastError') else 'int'
        name = '@' + c.name if c.name in KEYWORDS else c.name
        externs.append('    [DllImport("scorch")] internal static extern %s %s(%s);' % (ret, name, ', '.join(cs)))
        fields = (c.name, ', '.join(cp), ', '.join(outs), ''.join(', ' + a for a in args))
        if c.name in computed:
            stubs.append('STUB(%s, (%s), (%s)%s)' % fields)
        elif c.name in refused:
            stubs.append('REFUSE(%s, (%s), "%s")' % (c.name, ', '.join(cp), refused[c.name]))
        elif c.name in aten and len(aten[c.name][1]) == len(args) and width(aten[c.name][0]) == len(outs):
            ops.append((aten[c.name][2], 'OP(%s, (%s), (%s)%s)' % fields))
    write(os.path.join(out, 'NativeMethods.g.cs'),
          '// Generated by native/gen.py from the call sites in src/.\nusing System.Runtime.InteropServices;\n\n'
          'namespace Scorch.Bindings;\n\ninternal static class NativeMethods\n{\n' + '\n'.join(externs) + '\n}\n')
    write(os.path.join(out, 'stubs.inc'), '// Generated by native/gen.py: the entry points of stubs/ops_113.cpp.\n' +
          '\n'.join(stubs) + '\n')
    ops.sort()
    for k in range(parts):
        part = ops[k::parts]
        write(os.path.join(out, 'ops_%d.cpp' % k), '// Generated by native/gen.py.\n#include "scorch.h"\n' +
              ''.join('#include <ATen/ops/%s>\n' % h for h in sorted({h for h, _ in part})) +
              '\n'.join(line for _, line in part) + '\n')


def write(path, text):
    """Leaves an unchanged file alone, so that the build does not redo it."""
    if not os.path.exists(path) or open(path, encoding='utf-8').read() != text:
        with open(path, 'w', encoding='utf-8') as f:
            f.write(text)


if __name__ == '__main__':
    main(*sys.argv[1:4])
