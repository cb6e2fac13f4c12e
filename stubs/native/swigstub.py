#!/usr/bin/env python3
"""Stand-in generator for the native library behind a SWIG C# wrapper.

usage: swigstub.py PINVOKE.cs LIBRARY [HAND.c ...] > LIBRARY.c

Writes C that exports every [DllImport("LIBRARY")] entry point of PINVOKE.cs, on the records of
swigstub.h. The class hierarchy comes from the wrapper sources beside PINVOKE.cs. Entry points that
a HAND.c file defines are taken from it; a line '//@factory PREFIX TYPE' there makes the static
functions named PREFIX... return a new TYPE record that keeps their arguments. The rest follow their
names. A line '//@call PREFIX FUNC' makes the entry points named PREFIX<rest> return
FUNC("<rest>", n, args), the arguments as values (a handle comes back owned). A first HandleRef
parameter named self, swigCPtr or jarg1 is the object; other parameters are keyed by their name
less 'the' (theName: Name), or for jarg1... by the name the wrapper passes (name: Name). new_
allocates and keeps its arguments, delete_ releases, *_SWIGUpcast returns the pointer
(*_SWIGSmartPtrUpcast a new reference to it), Cast checks the type, GetTypeId/TypeId agree, Set<X>
is read back by <X>/Get<X> (and ref parameters), Add<X>/Append/Register push to a list that
Size/NumberOf<X>/Element/iterators read, To<X>(target) copies a kept <X>, IsEqual and *Hash use the
identity; anything else returns zero, as what only the real library computes. SWIG member
accessors <field>_set/<field>_get keep the field; lower-case method names follow the same rules
(getName as GetName)."""
import glob, os, re, sys

pinvoke, lib, hands = sys.argv[1], sys.argv[2], sys.argv[3:]

# Class hierarchy from the wrapper sources (nested classes are named Outer_Inner, as SWIG does), and
# the names the wrappers pass to each entry point (to key parameters that SWIG names jarg1...).
bases, passed = {}, {}
for f in glob.glob(os.path.join(os.path.dirname(os.path.abspath(pinvoke)), '*.cs')):
    s = re.sub(r'//[^\n]*|/\*.*?\*/|"(\\.|[^"\\])*"', '', open(f, encoding='utf-8-sig').read(), flags=re.S)
    stack, depth, pending = [], 0, None
    for m in re.finditer(r'\bclass\s+(\w+)\s*(?::\s*([\w.]+))?|[{}]', s):
        t = m.group(0)
        if t == '{':
            depth += 1
            if pending: stack.append((pending, depth)); pending = None
        elif t == '}':
            if stack and stack[-1][1] == depth: stack.pop()
            depth -= 1
        else:
            outer = stack[-1][0] if stack else ''
            pending = (outer + '_' if outer else '') + m.group(1)
            base = (m.group(2) or '').replace('.', '_')
            bases[pending] = outer + '_' + base if outer and outer + '_' + base in bases else base
    for m in re.finditer(r'PINVOKE\.(\w+)\(', s):
        depth, args, cur = 1, [], ''
        for ch in s[m.end():]:
            depth += (ch == '(') - (ch == ')')
            if depth == 0 or (depth == 1 and ch == ','): args.append(cur.strip()); cur = ''
            elif depth: cur += ch
            if not depth: break
        passed.setdefault(m.group(1), [re.sub(r'^\w+\.getCPtr\((\w+)\)$|^\(\w+\)\s*(\w+)$', r'\1\2', a) for a in args])
classes = set(bases)
bases = {k: v for k, v in bases.items() if v in classes or re.match(r'^(?!I[A-Z])[A-Z]\w*$', v)}

handmade, factories, calls = set(), [], []
for h in hands:
    t = open(h).read()
    handmade |= set(re.findall(r'^\w[\w \t*]*?\b(\w+)\s*\([^;{]*\)\s*\{', t, re.M))
    factories += re.findall(r'^//@factory\s+(\w+)\s+(\w+)', t, re.M)
    calls += re.findall(r'^//@call\s+(\w+)\s+(\w+)', t, re.M)

CT = {'IntPtr': 'R *', 'HandleRef': 'R *', 'bool': 'int', 'int': 'int', 'uint': 'unsigned', 'long': 'long long',
      'ulong': 'unsigned long long', 'short': 'short', 'ushort': 'unsigned short', 'byte': 'unsigned char',
      'sbyte': 'signed char', 'char': 'unsigned short', 'double': 'double', 'float': 'float', 'string': 'const char *'}
HANDLE, REAL = ('IntPtr', 'HandleRef'), ('double', 'float')

def ctype(t, ret=False):
    ref = t.startswith(('ref ', 'out ')) or t.endswith('[]')
    t = re.sub(r'^(ref|out) ', '', t).replace('[]', '').split('.')[-1]
    c = CT.get(t, 'void *')
    return ('char *' if ret and t == 'string' else c) + ('*' if ref else ''), t, ref

def key(name):
    if re.match(r'^(self|swigCPtr|cPtr|jarg\d+|arg\d+)$', name): return None
    return name[3:] if re.match(r'^the[A-Z]', name) else name

def val(p):
    c, t, ref = p[2]
    if ref or c == 'void *': return None
    return ('vr(%s)' if t in HANDLE else 'vd(%s)' if t in REAL else 'vs(%s)' if t == 'string' else 'vi(%s)') % p[1]

def conv(rt, v):
    c, t, _ = rt
    if t in HANDLE: return 'v_rec(%s)' % v
    if t == 'string': return 'v_str(%s)' % v
    return '(%s)%s(%s)' % (c, 'v_dbl' if t in REAL else 'v_int', v)

def split(name):
    """(class, method) of an entry point: [new_|delete_][namespace_]Class[_Method][__SWIG_n]."""
    n = re.sub(r'__SWIG_\d+$', '', re.sub(r'_csharp(?=_|$)', '', re.sub(r'^(new|delete)_', '', name)))
    tok = n.split('_')
    for i in range(len(tok)):
        for j in range(len(tok), i, -1):
            if '_'.join(tok[i:j]) in classes: return '_'.join(tok[i:j]), '_'.join(tok[j:])
    return None, n

def verb(m, v): return m == v or (m.startswith(v) and m[len(v)].isupper())

def body(name, rt, ps):
    cls, m = split(name)
    m = re.sub(r'Impl$', '', re.sub(r'SwigExplicit.*', '', m))
    field = re.match(r'^(\w+)_(set|get)$', m)
    m = m[:1].upper() + m[1:]
    self = ps[0][1] if ps and ps[0][2][1] == 'HandleRef' and ps[0][1] in ('self', 'swigCPtr', 'jarg1') else None
    args = ps[1:] if self else ps
    hargs = [p[1] for p in args if p[2][1] in HANDLE]
    vals = [(key(p[3]), val(p)) for p in args if key(p[3]) and val(p)]
    ret = lambda e: ['return %s;' % e]
    for prefix, fn in calls:
        if name.startswith(prefix):
            a = ', '.join(val(p) or '(V){0}' for p in ps) or '(V){0}'
            v = 'tk' if rt[0] == 'void' else conv(rt, 'tk').replace('v_rec(tk)', 'tk.p')
            return ['V a[] = {%s}; V tk = %s("%s", %d, a);' % (a, fn, re.sub(r'__SWIG_\d+$', '', name[len(prefix):]), len(ps))] + \
                ([] if rt[0] == 'void' else ret(v))
    if field and self and len(args) == (field.group(2) == 'set'):
        f = field.group(1)
        if field.group(2) == 'get': return ret(conv(rt, 'r_find(%s, "%s", "%s", 0)' % (self, f, f[:1].upper() + f[1:])))
        return ['r_set(%s, "%s", %s);' % (self, f, val(args[0]))] if val(args[0]) else []
    if name.startswith('new_'):
        if cls and cls.endswith('Iterator') and hargs:
            k = cls.split('_')[-1][:-len('Iterator')]
            return ['R *r = r_new("%s"); List *l = r_list(%s, "%s", 0); if (!l) l = r_list(%s, "%ss", 0); if (!l) l = r_list(%s, "", 0);'
                    % (cls, hargs[0], k, hargs[0], k, hargs[0]),
                    'for (int i = 0; l && i < l->n; i++) r_push(r, "it", l->it[i]);'] + ret('r')
        if len(args) == 1 and hargs and args[0][1] == 'theOther': return ret('r_clone(%s, "%s")' % (hargs[0], cls))
        return ['R *r = r_new("%s");' % cls] + ['r_set(r, "%s", %s);' % kv for kv in vals] + ret('r')
    if name.startswith('delete_'): return ['r_unref(%s);' % ps[0][1]]
    if m == 'SWIGUpcast': return ret(ps[0][1])
    if m == 'SWIGSmartPtrUpcast': return ret('r_ref(%s)' % ps[0][1])
    for prefix, typ in factories:
        if name.startswith(prefix) or (cls and (cls + '_' + m).startswith(prefix)):
            return ['R *r = r_new("%s");' % typ] + ['r_set(r, "%s", %s);' % kv for kv in vals] + ret('r')
    if m == 'Cast' and (hargs or self):
        h = (hargs or [self])[0]
        return ret('r_isa(%s, "%s") ? r_ref(%s) : 0' % (h, cls, h))
    if m == 'GetTypeId' and not self: return ret('type_id("%s")' % cls)
    if m == 'TypeId' and self: return ret('%s ? type_id(%s->type) : 0' % (self, self))
    if m == 'Director_connect': return ['%s->cb[%d] = %s;' % (self, i, p[1]) for i, p in enumerate(args)] if self else []
    if m == 'IsNull' and self and not args: return ret('%s == 0' % self)
    pair = ([self] if self else []) + hargs
    if m in ('IsEqual', 'Equals', 'IsNotEqual', 'IsLess') and len(pair) == 2:
        a, b = ['(%s ? %s->ident : 0)' % (x, x) for x in pair]
        return ret('%s %s %s' % (a, {'IsNotEqual': '!=', 'IsLess': '<'}.get(m, '=='), b))
    if cls and cls.endswith('Hash') and m == 'Apply' and hargs:
        return ret('%s ? (unsigned)(((uintptr_t)%s->ident >> 4) * 2654435761u) : 0' % (hargs[0], hargs[0]))
    if not self: return []
    if m == 'SetElement' and len(args) == 2 and val(args[1]):
        return ['List *l = r_list(%s, "", 0); long long i = %s - 1;' % (self, args[0][1]),
                'if (l && i >= 0 && i < l->n) { V v = v_copy(%s); v_free(l->it[i]); l->it[i] = v; }' % val(args[1])]
    for v in ('Set', 'Add', 'Append', 'Register', 'Push', 'Remove', 'Unregister'):
        if verb(m, v) and args:
            rest = m[len(v):]
            rest = rest[2:] if v == 'Add' and re.match(r'^To[A-Z]', rest) else rest
            lk = 'Registered' if 'egister' in v else rest
            if v == 'Set':
                one = [(rest, val(args[0]))] if len(args) == 1 and rest and val(args[0]) else []
                return ['r_set(%s, "%s", %s);' % ((self,) + kv) for kv in dict(one + vals).items()]
            if v in ('Remove', 'Unregister'):
                return (ret if rt[0] != 'void' else lambda e: [e + ';'])('r_remove(%s, "%s", %s)' % (self, lk, hargs[0])) if hargs else []
            first = val(args[0])
            if not first: return []
            out = ['r_push(%s, "%s", %s);' % (self, lk, first)] + (['r_set(%s, "%s", %s);' % (self, rest, first)] if rest and v == 'Add' else [])
            return out + (ret('r_ref(%s)' % hargs[0] if hargs and rt[1] in HANDLE else 'r_count(%s, "%s")' % (self, lk)) if rt[0] != 'void' else [])
    if m == 'Clear' and not args: return ['r_clear(%s);' % self]
    if (m in ('Size', 'Length', 'Count', 'IsEmpty') or verb(m, 'NumberOf')) and not args:
        e = 'r_count_of(%s, "%s")' % (self, m[len('NumberOf'):] if verb(m, 'NumberOf') else '')
        return ret('%s == 0' % e if m == 'IsEmpty' else e)
    if cls and cls.endswith('Iterator') and m in ('HasNext', 'Next') and not args:
        return ret('%s && %s->pos < r_count(%s, "it")' % (self, self, self) if m == 'HasNext' else
                   '%s ? %s : 0' % (self, conv(rt, 'r_item(%s, "it", %s->pos++)' % (self, self))))
    if m in ('Element', 'Access', 'Value', 'At', 'Item', 'Get', 'Getitem') and len(args) == 1 and args[0][2][1] in ('int', 'uint', 'long', 'ulong'):
        return ret(conv(rt, 'r_item(%s, "", (long long)%s%s)' % (self, args[0][1], ' - 1' if m in ('Element', 'Access') else '')))
    if m in ('First', 'Last') and not args:
        return ret(conv(rt, 'r_item(%s, "", %s)' % (self, '0' if m == 'First' else 'r_count(%s, "") - 1' % self)))
    if re.match(r'^To[A-Z]', m) and len(args) == 1 and hargs and rt[1] != 'string': return ret('r_copy_to(%s, "%s", %s)' % (self, m[2:], hargs[0]))
    if all(p[2][2] and not p[0].endswith('[]') for p in args):
        out = ['V v = r_get(%s, "%s");' % (self, key(p[3])) + ' if (v.k) *%s = %s;' % (p[1], 'v_dbl(v)' if p[2][1] in REAL else 'v_int(v)')
               for p in args if key(p[3])]
        if rt[0] == 'void': return ['{ %s }' % o for o in out]
        g = m[3:] if re.match(r'^Get[A-Z]', m) else m
        find = 'V v = r_find(%s, "%s", "%s", %d);' % (self, m, g, rt[1] in HANDLE)
        if re.match(r'^(Is|Has)[A-Z]', m) and rt[1] == 'bool':
            k = m[2:] if m.startswith('Is') else m[3:]
            return ['{ %s }' % o for o in out] + [find] + ret('v.k ? v_int(v) : (r_get(%s, "%s").k || r_count_of(%s, "%s") > 0)' % (self, k, self, k))
        return ['{ %s }' % o for o in out] + [find] + ret(conv(rt, 'v'))
    return []

src = open(pinvoke, encoding='utf-8-sig').read()
print('/* Generated by swigstub.py from %s: stand-in for the native library %s. */' % (os.path.basename(pinvoke), lib))
print('#include "swigstub.h"')
for h in hands: print('#include "%s"' % os.path.abspath(h))
print('static const char *hierarchy[][2] = {%s{0, 0}};' % ''.join('{"%s", "%s"}, ' % kv for kv in sorted(bases.items())))
print('static const char *base_of(const char *t) { for (int i = 0; hierarchy[i][0]; i++) if (!strcmp(hierarchy[i][0], t)) return hierarchy[i][1]; return 0; }')
for d in re.finditer(r'DllImport\("(\w+)"(?:, EntryPoint="(\w+)")?[^\]]*\]\s*(?:public |internal |static |extern )+([\w.:\[\]]+)\s+(\w+)\s*\(([^)]*)\)', src):
    entry = d.group(2) or d.group(4)
    if d.group(1) != lib or entry in handmade: continue
    rt = ctype(d.group(3), True) if d.group(3) != 'void' else ('void', 'void', False)
    ps = []
    for p in filter(None, [re.sub(r'\[[A-Za-z][^\]]*\]', '', x).strip() for x in d.group(5).split(',')]):
        t, n = p.rsplit(None, 1)
        n, w = n.lstrip('@'), passed.get(entry, [])
        k = w[len(ps)].lstrip('_') if re.match(r'^jarg\d+$', n) and len(ps) < len(w) and re.match(r'^\w+$', w[len(ps)]) else n
        ps.append((t, n, ctype(t), k[:1].upper() + k[1:] if k != n else k))
    b = body(entry, rt, ps)
    if rt[0] != 'void' and not (b and b[-1].startswith('return')):
        b = b + ['return %s;' % ('strdup("")' if rt[1] == 'string' else '0')]
    print('EXPORT %s %s(%s) { %s }' % (rt[0], entry, ', '.join('%s %s' % (p[2][0], p[1]) for p in ps) or 'void', ' '.join(b)))
