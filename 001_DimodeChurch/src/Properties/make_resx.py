#!/usr/bin/env python3
"""Placeholder resources for DimodeChurch (no original .resx exists).

  make_resx.py names            Resources.resx + Resources.cs from resource-names.txt
                                ("name<TAB>image|icon|sound", one a line)
  make_resx.py forms FILE.cs..  Forms/<namespace.Class>.resx for each ComponentResourceManager(typeof(Class))
                                in the files, with an entry for every key read through it, plus the
                                values listed in Forms/<namespace.Class>.txt (ApplyResources designers)

Images are a 1x1 white PNG (System.Drawing.Bitmap), icons a 16x16 white icon (System.Drawing.Icon),
sounds a short silent WAV (byte[]). Entries already in a .resx are kept.
"""
import base64, os, re, struct, sys, zlib
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))

def png():
    raw = b'\x00\xff\xff\xff\xff'
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 1, 1, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))

def ico():
    # classic BMP icon (Mono's Icon does not read PNG icons)
    w = h = 16
    img = struct.pack('<IiiHHIIiiII', 40, w, h * 2, 1, 32, 0, 0, 0, 0, 0, 0) + b'\xff\xff\xff\xff' * (w * h) + b'\x00' * (4 * h)
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', w, h, 0, 0, 1, 32, len(img), 22) + img

def wav():
    rate, n = 8000, 800   # 0.1 s of silence, 8-bit mono
    data = b'\x80' * n
    return (b'RIFF' + struct.pack('<I', 36 + n) + b'WAVEfmt ' + struct.pack('<IHHIIHH', 16, 1, 1, rate, rate, 1, 8)
            + b'data' + struct.pack('<I', n) + data)

KINDS = {
    'image': ('System.Drawing.Bitmap, System.Drawing', png),
    'icon': ('System.Drawing.Icon, System.Drawing', ico),
    'sound': ('System.Byte[], mscorlib', wav),
}

HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

def entry(name, kind):
    if isinstance(kind, tuple):   # (type or '', text): a value given as text
        typ, text = kind
        t = ' type="%s"' % typ if typ else ''
        return '  <data name="%s"%s xml:space="preserve"><value>%s</value></data>\n' % (escape(name, {'"': '&quot;'}), t, escape(text))
    if kind == 'string':
        return '  <data name="%s" xml:space="preserve"><value></value></data>\n' % escape(name, {'"': '&quot;'})
    typ, make = KINDS[kind]
    # a byte[] is stored as plain base64 text; objects (Bitmap, Icon) through their converter from bytes
    mime = '' if kind == 'sound' else ' mimetype="application/x-microsoft.net.object.bytearray.base64"'
    return ('  <data name="%s" type="%s"%s><value>%s</value></data>\n'
            % (escape(name, {'"': '&quot;'}), typ, mime, base64.b64encode(make()).decode()))

def write_resx(path, entries):
    """entries: {name: kind}; keeps the entries the file already has."""
    old = open(path, encoding='utf-8').read() if os.path.exists(path) else ''
    have = re.findall(r'  <data name="([^"]*)".*?</data>\n', old, re.S)
    blocks = re.findall(r'(  <data name="[^"]*".*?</data>\n)', old, re.S)
    body = ''.join(blocks)
    for name, kind in entries.items():
        if escape(name, {'"': '&quot;'}) not in have:
            body += entry(name, kind)
    with open(path, 'w', encoding='utf-8') as f:
        f.write(HEAD + body + '</root>\n')

def names():
    rows = []
    for line in open(os.path.join(HERE, 'resource-names.txt'), encoding='utf-8'):
        line = line.strip()
        if line and not line.startswith('#'):
            n, k = line.split('\t')
            rows.append((n, k))
    write_resx(os.path.join(HERE, 'Resources.resx'), dict(rows))
    props = []
    for n, k in rows:
        if k == 'sound':
            props.append('        public static System.IO.Stream %s\n        {\n            get { return new System.IO.MemoryStream((byte[])ResourceManager.GetObject("%s", resourceCulture)); }\n        }\n' % (n, n))
        else:
            t = 'System.Drawing.Icon' if k == 'icon' else 'System.Drawing.Bitmap'
            props.append('        public static %s %s\n        {\n            get { return (%s)ResourceManager.GetObject("%s", resourceCulture); }\n        }\n' % (t, n, t, n))
    with open(os.path.join(HERE, 'Resources.cs'), 'w', encoding='utf-8') as f:
        f.write('''// Made by make_resx.py from resource-names.txt: the program's resources (placeholders).
namespace DimodeChurch.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("DimodeChurch.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

''' + '\n'.join(props) + '''    }
}
''')

CAST = {'System.Drawing.Icon': 'icon', 'Icon': 'icon'}

def forms(files):
    for path in files:
        src = open(path, encoding='utf-8-sig', errors='replace').read()
        ns = re.search(r'^\s*namespace\s+([\w.]+)', src, re.M)
        for m in re.finditer(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(typeof\(([\w.]+)\)\)', src):
            var, cls = m.group(1), m.group(2)
            full = cls if '.' in cls else (ns.group(1) + '.' + cls if ns else cls)
            entries = {}
            for g in re.finditer(r'\(\(([\w.]+)\)\(' + var + r'\.GetObject\("([^"]+)"\)\)\)', src):
                typ, key = g.group(1), g.group(2)
                if typ.endswith('Icon'):
                    entries[key] = 'icon'
                elif typ.endswith('Image') or typ.endswith('Bitmap'):
                    entries[key] = 'image'
            for g in re.finditer(var + r'\.GetString\("([^"]+)"\)', src):
                entries[g.group(1)] = 'string'
            # localized designer (ApplyResources): values listed in Forms/<namespace.Class>.txt
            # ("key<TAB>type or empty<TAB>text"), e.g. "검색.Text<TAB><TAB>검색"
            txt = os.path.join(HERE, 'Forms', full + '.txt')
            if os.path.exists(txt):
                for line in open(txt, encoding='utf-8'):
                    if line.strip() and not line.startswith('#'):
                        k, typ, text = line.rstrip('\n').split('\t')
                        entries[k] = (typ, text)
            out = os.path.join(HERE, 'Forms', full + '.resx')
            write_resx(out, entries)
            print(out, len(entries))

if __name__ == '__main__':
    if sys.argv[1:2] == ['names']:
        names()
    elif sys.argv[1:2] == ['forms']:
        forms(sys.argv[2:])
    else:
        print(__doc__)
        sys.exit(2)
