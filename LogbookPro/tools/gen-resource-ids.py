#!/usr/bin/env python3
# Writes Resources/Resource.designer.cs (the ids aapt would generate) from Resources/{layout,menu,xml,drawable,values}
# and the Resource.* names used in src/LogbookPro. Ids already in the file keep their values; new names get the next free id.
import os, re, glob
root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
res = os.path.join(root, 'Resources')
out = os.path.join(res, 'Resource.designer.cs')
kinds = ['Array', 'Color', 'Drawable', 'Id', 'Layout', 'Menu', 'String', 'Xml']
names = {k: set() for k in kinds}
def stems(d): return [os.path.splitext(os.path.basename(f))[0] for f in glob.glob(os.path.join(res, d, '*.xml'))]
names['Layout'].update(stems('layout')); names['Menu'].update(stems('menu')); names['Xml'].update(stems('xml'))
names['Drawable'].update(os.path.splitext(os.path.basename(f))[0] for f in glob.glob(os.path.join(res, 'drawable', '*')))
for f in glob.glob(os.path.join(res, 'layout', '*.xml')) + glob.glob(os.path.join(res, 'menu', '*.xml')):
    names['Id'].update(re.findall(r'@\+id/(\w+)', open(f, encoding='utf-8').read()))
for f in glob.glob(os.path.join(res, 'values', '*.xml')):
    t = open(f, encoding='utf-8').read()
    names['String'].update(re.findall(r'<string name="(\w+)"', t)); names['Color'].update(re.findall(r'<color name="(\w+)"', t))
    names['Array'].update(re.findall(r'<string-array name="(\w+)"', t))
for f in glob.glob(os.path.join(root, 'src', 'LogbookPro', '**', '*.cs'), recursive=True):
    for k, n in re.findall(r'(?<![\w.])(?:LogbookPro\.)?Resource\.(\w+)\.(\w+)', open(f, encoding='utf-8-sig').read()):
        if k in names: names[k].add(n)
old = {}
if os.path.exists(out):
    kind = None
    for line in open(out, encoding='utf-8'):
        m = re.search(r'static (?:partial )?class (\w+)', line)
        if m and m.group(1) in kinds: kind = m.group(1)
        m = re.search(r'public const int (\w+) = (0x[0-9a-fA-F]+|\d+);', line)
        if m and kind: old[(kind, m.group(1))] = int(m.group(2), 0); names[kind].add(m.group(1))
lines = ['// Stands in for the Resource.designer.cs that the Android build (aapt) generates: the app\'s resource ids,',
         '// one per file in Resources/layout, menu, xml, drawable, per @+id in the layouts and menus, and per value in',
         '// Resources/values. Regenerate with LogbookPro/tools/gen-resource-ids.py (existing ids keep their values).',
         'namespace LogbookPro', '{', '    public partial class Resource', '    {']
for i, k in enumerate(kinds):
    base = 0x7f000000 + ((i + 1) << 16)
    used = {v for (kk, _), v in old.items() if kk == k}
    nxt = max(used | {base - 1}) + 1
    lines += ['        public static partial class ' + k, '        {']
    for n in sorted(names[k], key=lambda n: (n.lower(), n)):
        if (k, n) not in old: old[(k, n)] = nxt; nxt += 1
        lines.append('            public const int %s = 0x%08x;' % (n, old[(k, n)]))
    lines += ['        }', '']
lines[-1:] = ['    }', '}', '']
open(out, 'w', encoding='utf-8').write('\n'.join(lines))
