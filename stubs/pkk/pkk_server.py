#!/usr/bin/env python3
"""
pkk_server: a stand-in for Rosreestr's public cadastral map service (ПКК, pkk.rosreestr.ru), an
ArcGIS-style REST MapServer, written from the program's callers: src/a/MethodStack.MapLookup.cs,
MethodStack.ParcelDownload.cs, MethodStack.QuarterAndHttp.cs, MemoryLayout.cs, DriveLayout.cs,
EditorType.cs, ActivitySet.cs and the addresses that the native stand-in (stubs/DinamicLibrary,
GetAdress/GetAdressParam_) and the string table give. The real
service cannot be reached here.

It serves the objects of a data file given at start (parcels, cadastral quarters and buildings:
numbers, attributes and polygon rings in Web Mercator, wkid 102100 / EPSG:3857, as the real
service uses) and computes every answer from that data:

  service base  /arcgis/rest/services/Cadastre/CadastreSelected/MapServer
  layers        1 parcels (ЗУ), 2 cadastral quarters, 5 buildings (ОКС)

  .../MapServer/<layer>/query     GET or POST: where (FIELD = 'v', FIELD > 'v', FIELD IN ('a', ..),
                                  FIELD LIKE 'p%', joined with AND, as the program sends them),
                                  geometry (intersecting), outFields, returnGeometry,
                                  returnCountOnly -> {"count": n}, orderByFields, resultRecordCount
                                  -> {"features": [{"attributes": {...}, "geometry": {"rings"}}]}
  .../MapServer/identify          GET or POST: geometry (point or polygon), layers (all:1,5),
                                  tolerance, mapExtent, imageDisplay, returnGeometry
                                  -> {"results": [{"layerId", "value", "attributes", "geometry"}]}
  .../MapServer/export            bbox, size, layers (show:1,5), layerDefs, format=emf, f=json ->
                                  {"href", "width", "height", "extent", "scale"}
  /arcgis/rest/directories/arcgisoutput/...emf   the exported image (kept in memory)
All coordinates are Web Mercator (wkid 102100), the only reference the program asks for.

A number that the data lacks simply matches nothing (an empty "features" list).

The computed attributes of every object: OBJECTID, CAD_NUM, PKK_ID (the number without leading
zeros in its parts, as the real map gives it), CNKEY (the first three parts run together, the last
part left-padded with zeros to 5 digits; paging filters and sorts on it), OBJ_TYPE (1, 2 or 5, the
layer), XMIN, XMAX, YMIN, YMAX, XC, YC (extent and its centre), SHAPE_AREA, SHAPE_LENGTH,
PARCELS_CNT and OKS_CNT (parcels and buildings of the object's quarter) and HAS_GEOM (1 when it
has rings). The data file gives the rest (OBJECT_STATUS, DATE_CREATE, AREA_VALUE, ...).

The export draws an EMF, as the real service does for format=emf. The program traces it with
Graphics.EnumerateMetafile (EditorType): every object is one path of EMR_POLYGON records (one per
ring) closed by EMR_ENDPATH; an object selected through an IN list is filled, so its path is
preceded by EMR_CREATEBRUSHINDIRECT, while the object named by an equality definition (the
"selected" object itself) is drawn as an outline only. Coordinates are logical units of 1/1000
pixel from the centre of the returned extent, y pointing north, so that
    X = raw * (max side of the extent / width) / 1000 + centre.
Mono does not implement EnumerateMetafile, so the program's tracing cannot run under mono; the
server still writes the image.

Run:  python3 stubs/pkk/pkk_server.py --data stubs/pkk/parcels.json --host 127.0.0.1 --port 80
with pkk.rosreestr.ru pointed at 127.0.0.1 (an /etc/hosts line). Standard library only.
"""
import argparse
import itertools
import json
import math
import re
import struct
import threading
import urllib.parse
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

SERVICE = '/arcgis/rest/services/cadastre/cadastreselected/mapserver'
OUTPUT = '/arcgis/rest/directories/arcgisoutput/cadastre/cadastreselected_mapserver/'
R = 6378137.0
SR = {'wkid': 102100, 'latestWkid': 3857}
MAX_RECORDS = 1000
EMF_UNITS = 1000            # logical units per pixel in the exported EMF
LAYERS = {
    1: ('parcels', 'Земельные участки'),
    2: ('quarters', 'Кадастровые кварталы'),
    5: ('oks', 'Объекты капитального строительства'),
}


class ServiceError(Exception):
    def __init__(self, message, code=400, details=()):
        Exception.__init__(self, message)
        self.code = code
        self.details = list(details)


# ------------------------------------------------------------------------------------------------
# Geometry (plane Web Mercator coordinates)
# ------------------------------------------------------------------------------------------------

def ring_signed_area(ring):
    s = 0.0
    for (x1, y1), (x2, y2) in zip(ring, ring[1:] + ring[:1]):
        s += x1 * y2 - x2 * y1
    return s / 2.0


def envelope_of(rings):
    xs = [p[0] for r in rings for p in r]
    ys = [p[1] for r in rings for p in r]
    return (min(xs), min(ys), max(xs), max(ys))


def point_in_rings(x, y, rings):
    inside = False
    for ring in rings:
        for (x1, y1), (x2, y2) in zip(ring, ring[1:] + ring[:1]):
            if (y1 > y) != (y2 > y) and x < (x2 - x1) * (y - y1) / (y2 - y1) + x1:
                inside = not inside
    return inside


def seg_dist(px, py, x1, y1, x2, y2):
    dx, dy = x2 - x1, y2 - y1
    t = 0.0 if dx == dy == 0 else max(0.0, min(1.0, ((px - x1) * dx + (py - y1) * dy) / (dx * dx + dy * dy)))
    return math.hypot(px - (x1 + t * dx), py - (y1 + t * dy))


def segments(rings):
    for ring in rings:
        for a, b in zip(ring, ring[1:] + ring[:1]):
            if a != b:
                yield a, b


def segs_cross(a, b, c, d):
    def orient(p, q, r):
        v = (q[0] - p[0]) * (r[1] - p[1]) - (q[1] - p[1]) * (r[0] - p[0])
        return (v > 0) - (v < 0)

    def on(p, q, r):
        return min(p[0], q[0]) <= r[0] <= max(p[0], q[0]) and min(p[1], q[1]) <= r[1] <= max(p[1], q[1])
    o1, o2, o3, o4 = orient(a, b, c), orient(a, b, d), orient(c, d, a), orient(c, d, b)
    if o1 != o2 and o3 != o4:
        return True
    return ((o1 == 0 and on(a, b, c)) or (o2 == 0 and on(a, b, d)) or
            (o3 == 0 and on(c, d, a)) or (o4 == 0 and on(c, d, b)))


def env_intersects(e1, e2, tol=0.0):
    return e1[0] - tol <= e2[2] and e2[0] - tol <= e1[2] and e1[1] - tol <= e2[3] and e2[1] - tol <= e1[3]


class Shape:
    """A query geometry: points, paths or rings, with its envelope."""

    def __init__(self, kind, parts):
        self.kind = kind              # 'point', 'polyline', 'polygon'
        self.parts = parts            # point: [[x, y], ...]; others: list of point lists
        pts = parts if kind == 'point' else [p for r in parts for p in r]
        if not pts:
            raise ServiceError('Invalid or missing input parameters.', details=['geometry is empty'])
        self.env = (min(p[0] for p in pts), min(p[1] for p in pts),
                    max(p[0] for p in pts), max(p[1] for p in pts))

    def points(self):
        return self.parts if self.kind == 'point' else [p for r in self.parts for p in r]

    def intersects(self, rings, tol=0.0):
        """True when this geometry meets the polygon given by rings (within tol)."""
        fenv = envelope_of(rings)
        if not env_intersects(self.env, fenv, tol):
            return False
        for x, y in self.points():
            if point_in_rings(x, y, rings):
                return True
            if tol > 0 and any(seg_dist(x, y, a[0], a[1], b[0], b[1]) <= tol for a, b in segments(rings)):
                return True
        if self.kind == 'point':
            return False
        closed = self.kind == 'polygon'
        for a, b in (s for r in self.parts for s in zip(r, r[1:] + (r[:1] if closed else []))):
            for c, d in segments(rings):
                if segs_cross(a, b, c, d):
                    return True
        if self.kind == 'polygon':
            return any(point_in_rings(p[0], p[1], self.parts) for r in rings for p in r)
        return False

def parse_geometry(text):
    """The geometries the program sends: JSON rings, a JSON point or envelope, or "xmin,ymin,xmax,ymax"."""
    text = str(text or '').strip()
    try:
        if text.startswith('{'):
            g = json.loads(text)
            if 'rings' in g:
                return Shape('polygon', [[[float(p[0]), float(p[1])] for p in r] for r in g['rings']])
            if 'xmin' in g:
                x1, y1, x2, y2 = (float(g[k]) for k in ('xmin', 'ymin', 'xmax', 'ymax'))
                return Shape('polygon', [[[x1, y1], [x1, y2], [x2, y2], [x2, y1], [x1, y1]]])
            return Shape('point', [[float(g['x']), float(g['y'])]])
        x1, y1, x2, y2 = (float(v) for v in re.split(r'[,\s]+', text) if v)
        return Shape('polygon', [[[x1, y1], [x1, y2], [x2, y2], [x2, y1], [x1, y1]]])
    except (ValueError, KeyError, TypeError):
        raise ServiceError('Unable to parse the geometry.', details=[text[:200]])


# ------------------------------------------------------------------------------------------------
# SQL where clauses
# ------------------------------------------------------------------------------------------------

PREDICATE = re.compile(r"""\s*(\w+)\s*(?:
    (?P<op>=|>)\s*(?:'(?P<value>(?:[^']|'')*)'|(?P<number>-?[\d.]+)) |
    IN\s*\((?P<items>[^)]*)\) |
    LIKE\s*'(?P<pattern>(?:[^']|'')*)')\s*$""", re.X | re.I)


def where_predicate(text, fields):
    """A predicate over an attribute dictionary for the where clauses that the program sends:
    FIELD = 'v', FIELD > 'v', FIELD IN ('a', 'b'), FIELD LIKE 'p%', joined with AND."""
    known = {f.upper(): f for f in fields}
    tests = []
    for part in re.split(r'\s+AND\s+', (text or '').strip(), flags=re.I):
        m = PREDICATE.match(part)
        if not m or m.group(1).upper() not in known:
            raise ServiceError('Unable to complete operation.', details=['Invalid where clause: %s' % text])
        field = known[m.group(1).upper()]
        if m.group('op'):
            value = m.group('number') if m.group('value') is None else m.group('value').replace("''", "'")
            tests.append(lambda a, f=field, op=m.group('op'), v=value: compare(a.get(f), v, op))
        elif m.group('items') is not None:
            items = [v.strip().strip("'") for v in m.group('items').split(',')]
            tests.append(lambda a, f=field, vs=items: any(compare(a.get(f), v, '=') for v in vs))
        else:
            rx = re.compile(''.join('.*' if c == '%' else '.' if c == '_' else re.escape(c)
                                    for c in m.group('pattern')), re.S)
            tests.append(lambda a, f=field, rx=rx: a.get(f) is not None and rx.fullmatch(str(a.get(f))) is not None)
    return lambda a: all(t(a) for t in tests)


def is_num(v):
    return isinstance(v, (int, float)) and not isinstance(v, bool)


def compare(a, b, op):
    if a is None or b is None:
        return False
    if is_num(a) and is_num(b):
        pass
    elif is_num(a) or is_num(b):
        try:
            a, b = float(a), float(b)
        except (TypeError, ValueError):
            a, b = str(a), str(b)
    else:
        a, b = str(a), str(b)
    return a == b if op == '=' else a > b


# ------------------------------------------------------------------------------------------------
# The data
# ------------------------------------------------------------------------------------------------

def pkk_id(number):
    return ':'.join(str(int(p)) if p.isdigit() else p for p in number.split(':'))


def cn_key(number):
    parts = number.split(':')
    key = ''.join(parts[:3])
    if len(parts) > 3:
        key += parts[3].rjust(5, '0')
    return key


class Feature:
    def __init__(self, layer, oid, number, attributes, rings):
        self.layer = layer
        self.number = number
        self.rings = [[[float(p[0]), float(p[1])] for p in r] for r in (rings or []) if r]
        a = dict(attributes or {})
        a['OBJECTID'] = oid
        a['CAD_NUM'] = number
        a['PKK_ID'] = pkk_id(number)
        a['CNKEY'] = cn_key(number)
        a['OBJ_TYPE'] = layer
        a['HAS_GEOM'] = 1 if self.rings else 0
        if self.rings:
            e = envelope_of(self.rings)
            a.update({'XMIN': e[0], 'XMAX': e[2], 'YMIN': e[1], 'YMAX': e[3],
                      'XC': (e[0] + e[2]) / 2, 'YC': (e[1] + e[3]) / 2,
                      'SHAPE_AREA': round(abs(sum(ring_signed_area(r) for r in self.rings)), 2),
                      'SHAPE_LENGTH': round(sum(math.hypot(b[0] - a_[0], b[1] - a_[1])
                                                for r in self.rings for a_, b in zip(r, r[1:])), 2)})
            self.env = e
        else:
            for k in ('XMIN', 'XMAX', 'YMIN', 'YMAX', 'XC', 'YC', 'SHAPE_AREA', 'SHAPE_LENGTH'):
                a[k] = None
            self.env = None
        self.attributes = a


class Store:
    def __init__(self, path):
        with open(path, encoding='utf-8') as f:
            data = json.load(f)
        self.layers = {lid: [] for lid in LAYERS}
        oid = itertools.count(1)
        for lid, (key, _) in LAYERS.items():
            for item in data.get(key, []):
                number = str(item['number']).strip()
                self.layers[lid].append(Feature(lid, next(oid), number, item.get('attributes'), item.get('rings')))
        # counts of the parcels and buildings of each object's quarter (what paging then lists)
        for feats in self.layers.values():
            for f in feats:
                qk = cn_key(':'.join(f.number.split(':')[:3]))
                f.attributes['PARCELS_CNT'] = sum(1 for g in self.layers[1] if g.attributes['CNKEY'].startswith(qk))
                f.attributes['OKS_CNT'] = sum(1 for g in self.layers[5] if g.attributes['CNKEY'].startswith(qk))
        self.fields = {}
        for lid, feats in self.layers.items():
            names = ['OBJECTID', 'CAD_NUM', 'PKK_ID', 'CNKEY', 'OBJ_TYPE']
            # parcels and buildings share one schema (the program reads the same fields of both)
            for f in (self.layers[1] + self.layers[5] if lid in (1, 5) else feats):
                for k in f.attributes:
                    if k not in names:
                        names.append(k)
            self.fields[lid] = names
            for f in feats:                 # every object carries every field of its layer (null if unset)
                f.attributes = {k: f.attributes.get(k) for k in names}

    def layer(self, lid):
        try:
            lid = int(lid)
        except (TypeError, ValueError):
            lid = None
        if lid not in self.layers:
            raise ServiceError('Invalid or missing input parameters.', details=['Layer %s does not exist' % lid])
        return lid


# ------------------------------------------------------------------------------------------------
# Answers
# ------------------------------------------------------------------------------------------------

def truthy(v, default):
    if v is None or v == '':
        return default
    return str(v).strip().lower() in ('true', '1', 'yes')


def out_rings(rings):
    return [[[round(c, 8) for c in p] for p in r] for r in rings]


def pick_fields(store, lid, out_fields):
    if out_fields is None or out_fields.strip() in ('', '*'):
        return None
    names = [n.strip() for n in out_fields.split(',') if n.strip()]
    known = {f.upper(): f for f in store.fields[lid]}
    picked = []
    for n in names:
        if n == '*':
            return None
        if n.upper() not in known:
            raise ServiceError('Unable to complete operation.', details=["Invalid field name '%s'" % n])
        picked.append(known[n.upper()])
    return picked


def select(store, lid, p):
    """Features of a layer that pass where and geometry, in orderByFields order."""
    feats = store.layers[lid]
    if p.get('where') not in (None, ''):
        pred = where_predicate(p['where'], store.fields[lid])
        feats = [f for f in feats if pred(f.attributes)]
    elif not p.get('geometry'):
        raise ServiceError('Invalid or missing input parameters.', details=["'where' parameter not specified"])
    if p.get('geometry'):
        shape = parse_geometry(p['geometry'])
        feats = [f for f in feats if f.rings and shape.intersects(f.rings)]
    order = p.get('orderbyfields')
    if order:
        name = {f.upper(): f for f in store.fields[lid]}.get(order.split()[0].upper())
        if name is None:
            raise ServiceError('Unable to complete operation.', details=["Invalid field name '%s'" % order])
        feats = sorted(feats, key=lambda f: str(f.attributes.get(name)))
    return feats


def query(store, lid, p):
    feats = select(store, lid, p)
    if truthy(p.get('returncountonly'), False):
        return {'count': len(feats)}
    limit = min(int(p.get('resultrecordcount') or MAX_RECORDS), MAX_RECORDS)
    geom = truthy(p.get('returngeometry'), True)
    fields = pick_fields(store, lid, p.get('outfields'))
    out = []
    for f in feats[:limit]:
        attrs = dict(f.attributes) if fields is None else {k: f.attributes.get(k) for k in fields}
        item = {'attributes': attrs}
        if geom:
            item['geometry'] = {'rings': out_rings(f.rings)} if f.rings else None
        out.append(item)
    reply = {'displayFieldName': 'CAD_NUM', 'geometryType': 'esriGeometryPolygon', 'spatialReference': SR,
             'features': out}
    if len(feats) > limit:
        reply['exceededTransferLimit'] = True
    return reply


def layer_ids(spec, default):
    """'all:1,5', 'show:1,5' -> [1, 5]"""
    ids = (spec or '').partition(':')[2]
    return [int(v) for v in re.split(r'[,\s]+', ids) if v.strip().isdigit()] or list(default)


def identify(store, p):
    shape = parse_geometry(p.get('geometry'))
    ids = layer_ids(p.get('layers'), LAYERS)
    tol = 0.0
    try:
        px = float(p.get('tolerance') or 0)
        ext = parse_geometry(p.get('mapextent')).env if p.get('mapextent') else None
        disp = [float(v) for v in re.split(r'[,\s]+', p.get('imagedisplay') or '') if v]
        if px and ext and disp:
            tol = px * (ext[2] - ext[0]) / disp[0]
    except (ValueError, ServiceError):
        tol = 0.0
    geom = truthy(p.get('returngeometry'), True)
    results = []
    for lid in ids:
        if lid not in store.layers:
            continue
        found = [f for f in store.layers[lid] if f.rings and shape.intersects(f.rings, tol)]
        for f in found:
            item = {'layerId': lid, 'layerName': LAYERS[lid][1], 'displayFieldName': 'CAD_NUM',
                    'value': f.number, 'attributes': dict(f.attributes)}
            if geom:
                item['geometryType'] = 'esriGeometryPolygon'
                item['geometry'] = {'rings': out_rings(f.rings), 'spatialReference': SR}
            results.append(item)
    return {'results': results}


# ------------------------------------------------------------------------------------------------
# Export: an EMF of the selected objects
# ------------------------------------------------------------------------------------------------

def layer_defs(text):
    """layerDefs as JSON (duplicate layer keys kept, in order) or as '1:where;5:where'."""
    text = (text or '').strip()
    if not text:
        return []
    if text.startswith('{'):
        try:
            pairs = json.loads(text, object_pairs_hook=lambda kv: kv)
        except ValueError:
            raise ServiceError('Invalid or missing input parameters.', details=['layerDefs: %s' % text[:200]])
        return [(int(k), str(v)) for k, v in pairs]
    out = []
    for part in text.split(';'):
        if ':' in part:
            k, v = part.split(':', 1)
            out.append((int(k), v))
    return out


def is_single_equality(where):
    """'FIELD = value': the definition names one selected object (drawn as its outline)."""
    return re.match(r"\s*\w+\s*=\s*('[^']*'|-?[\d.]+)\s*$", where) is not None


def rec(kind, payload=b''):
    payload += b'\0' * (-len(payload) % 4)
    return struct.pack('<II', kind, 8 + len(payload)) + payload


def build_emf(shapes, extent, width, height, dpi):
    """shapes: [(filled, rings)] in Web Mercator; extent: (xmin, ymin, xmax, ymax) of the image."""
    cx, cy = (extent[0] + extent[2]) / 2, (extent[1] + extent[3]) / 2
    span = max(extent[2] - extent[0], extent[3] - extent[1])
    unit = span / width / EMF_UNITS                      # map units per logical unit
    px = (extent[2] - extent[0]) / width                 # map units per pixel (x)

    def logical(p):
        return int(round((p[0] - cx) / unit)), int(round((p[1] - cy) / unit))

    def device_box(pts):
        xs = [width / 2 + x * unit / px for x, _ in pts]
        ys = [height / 2 - y * unit / px for _, y in pts]
        return struct.pack('<4i', int(math.floor(min(xs))), int(math.floor(min(ys))),
                           int(math.ceil(max(xs))), int(math.ceil(max(ys))))

    body = [
        rec(17, struct.pack('<I', 8)),                                   # EMR_SETMAPMODE anisotropic
        rec(9, struct.pack('<2i', width * EMF_UNITS, height * EMF_UNITS)),   # EMR_SETWINDOWEXTEX
        rec(10, struct.pack('<2i', 0, 0)),                               # EMR_SETWINDOWORGEX
        rec(11, struct.pack('<2i', width, -height)),                     # EMR_SETVIEWPORTEXTEX (y up)
        rec(12, struct.pack('<2i', width // 2, height // 2)),            # EMR_SETVIEWPORTORGEX
        rec(19, struct.pack('<I', 1)),                                   # EMR_SETPOLYFILLMODE alternate
        rec(37, struct.pack('<I', 0x80000007)),                          # EMR_SELECTOBJECT black pen
        rec(37, struct.pack('<I', 0x80000005)),                          # EMR_SELECTOBJECT null brush
    ]
    for filled, rings in shapes:
        pts_all = [logical(p) for r in rings for p in r]
        if filled:
            body.append(rec(39, struct.pack('<I3I', 1, 0, 0x00F0C080, 0)))  # EMR_CREATEBRUSHINDIRECT, solid
            body.append(rec(37, struct.pack('<I', 1)))                   # EMR_SELECTOBJECT brush 1
        body.append(rec(59))                                             # EMR_BEGINPATH
        for r in rings:
            pts = [logical(p) for p in r]
            xs, ys = [x for x, _ in pts], [y for _, y in pts]
            body.append(rec(3, struct.pack('<4iI', min(xs), min(ys), max(xs), max(ys), len(pts)) +
                            b''.join(struct.pack('<2i', x, y) for x, y in pts)))   # EMR_POLYGON
        body.append(rec(60))                                             # EMR_ENDPATH
        body.append(rec(63 if filled else 64, device_box(pts_all)))     # EMR_STROKE(ANDFILL)PATH
        if filled:
            body.append(rec(37, struct.pack('<I', 0x80000005)))
            body.append(rec(40, struct.pack('<I', 1)))                   # EMR_DELETEOBJECT
    eof = rec(14, struct.pack('<3I', 0, 16, 20))                         # EMR_EOF
    desc = 'pkk stand-in\0Cadastre/CadastreSelected export\0\0'.encode('utf-16-le')
    desc += b'\0' * (-len(desc) % 4)
    header_size = 108 + len(desc)
    total = header_size + sum(len(b) for b in body) + len(eof)
    mm = (int(round(width * 25.4 / dpi)), int(round(height * 25.4 / dpi)))
    header = struct.pack('<II4i4iIIIIHHIIIiiiiIIIii',
                         1, header_size,
                         0, 0, width - 1, height - 1,                                    # rclBounds
                         0, 0, int(round(width * 2540 / dpi)), int(round(height * 2540 / dpi)),   # rclFrame
                         0x464D4520, 0x10000, total, len(body) + 2, 2, 0,
                         len(desc) // 2, 108, 0,
                         width, height, mm[0], mm[1],
                         0, 0, 0,
                         int(round(width * 25400 / dpi)), int(round(height * 25400 / dpi))) + desc
    return header + b''.join(body) + eof


class Images:
    def __init__(self, keep=200):
        self.lock = threading.Lock()
        self.items = {}
        self.keep = keep

    def put(self, data):
        name = '_ags_map%s.emf' % uuid.uuid4().hex
        with self.lock:
            self.items[name] = data
            while len(self.items) > self.keep:
                self.items.pop(next(iter(self.items)))
        return name

    def get(self, name):
        with self.lock:
            return self.items.get(name)


def export(store, images, p, host):
    fmt = (p.get('format') or 'emf').lower()
    if fmt != 'emf':
        raise ServiceError('Unable to complete operation.', details=["Format '%s' is not served by this stand-in: emf only" % fmt])
    box = parse_geometry(p.get('bbox')).env
    size = [int(float(v)) for v in re.split(r'[,\s]+', p.get('size') or '400,400') if v]
    width, height = (size + size)[:2]
    if width <= 0 or height <= 0:
        raise ServiceError('Invalid or missing input parameters.', details=['size'])
    dpi = float(p.get('dpi') or 96)
    # the extent grows to the aspect ratio of the image, around the centre of bbox
    bw, bh = box[2] - box[0], box[3] - box[1]
    if bw <= 0 or bh <= 0:
        raise ServiceError('Invalid or missing input parameters.', details=['bbox'])
    if bw / bh < width / height:
        bw = bh * width / height
    else:
        bh = bw * height / width
    cx, cy = (box[0] + box[2]) / 2, (box[1] + box[3]) / 2
    extent = (cx - bw / 2, cy - bh / 2, cx + bw / 2, cy + bh / 2)
    shown = layer_ids(p.get('layers'), LAYERS)
    defs = layer_defs(p.get('layerdefs'))
    drawn, shapes = {}, []

    def draw(f, filled):
        if not f.rings or not env_intersects(f.env, extent):
            return
        key = (f.layer, f.attributes['OBJECTID'])
        if key in drawn:
            if not filled and drawn[key][0]:          # the selected object keeps its outline
                shapes[drawn[key][1]] = (False, f.rings)
                drawn[key] = (False, drawn[key][1])
            return
        drawn[key] = (filled, len(shapes))
        shapes.append((filled, f.rings))

    with_defs = {lid for lid, _ in defs}
    for lid, where in defs:
        if lid not in shown or lid not in store.layers:
            continue
        pred = where_predicate(where, store.fields[lid])
        single = is_single_equality(where)
        for f in store.layers[lid]:
            if pred(f.attributes):
                draw(f, not single)
    for lid in shown:
        if lid in store.layers and lid not in with_defs:
            for f in store.layers[lid]:
                draw(f, True)
    outline = [s for s in shapes if not s[0]]
    shapes = outline + [s for s in shapes if s[0]]
    data = build_emf(shapes, extent, width, height, dpi)
    name = images.put(data)
    return {'href': 'http://%s%s%s' % (host, OUTPUT.replace('cadastre/cadastreselected_mapserver', 'Cadastre/CadastreSelected_MapServer'), name),
            'width': width, 'height': height,
            'extent': {'xmin': extent[0], 'ymin': extent[1], 'xmax': extent[2], 'ymax': extent[3], 'spatialReference': SR},
            'scale': round((extent[2] - extent[0]) / width * dpi / 0.0254, 3)}


# ------------------------------------------------------------------------------------------------
# HTTP
# ------------------------------------------------------------------------------------------------

class Handler(BaseHTTPRequestHandler):
    server_version = 'pkk-stand-in/1.0'
    store = None
    images = None

    def params(self, query, body):
        p = {}
        for text in (query, body):
            for k, v in urllib.parse.parse_qsl(text, keep_blank_values=True):
                p[k.lower()] = v
        return p

    def reply(self, code, data, ctype):
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.send_header('Cache-Control', 'no-cache')
        self.end_headers()
        self.wfile.write(data)

    def reply_json(self, obj):
        text = json.dumps(obj, ensure_ascii=False, separators=(',', ':'))
        self.reply(200, text.encode('utf-8'), 'text/plain; charset=utf-8')

    def handle_request(self, body=''):
        url = urllib.parse.urlsplit(self.path)
        path = urllib.parse.unquote(url.path).rstrip('/').lower()
        p = self.params(url.query, body)
        try:
            if path.startswith(OUTPUT):
                data = self.images.get(path[len(OUTPUT):])
                if data is None:
                    return self.reply(404, b'Not found', 'text/plain')
                return self.reply(200, data, 'image/emf')
            if not path.startswith(SERVICE):
                raise ServiceError('Invalid URL', code=404)
            rest = [s for s in path[len(SERVICE):].split('/') if s]
            if rest == ['identify']:
                return self.reply_json(identify(self.store, p))
            if rest == ['export']:
                return self.reply_json(export(self.store, self.images, p, self.headers.get('Host') or 'pkk.rosreestr.ru'))
            if len(rest) == 2 and rest[1] == 'query':
                return self.reply_json(query(self.store, self.store.layer(rest[0]), p))
            raise ServiceError('Invalid URL', code=404)
        except ServiceError as e:
            return self.reply_json({'error': {'code': e.code, 'message': str(e), 'details': e.details}})
        except (ValueError, KeyError, TypeError) as e:
            return self.reply_json({'error': {'code': 400, 'message': 'Unable to complete operation.',
                                              'details': ['%s: %s' % (type(e).__name__, e)]}})

    def do_GET(self):
        self.handle_request()

    def do_POST(self):
        length = int(self.headers.get('Content-Length') or 0)
        body = self.rfile.read(length).decode('utf-8', 'replace') if length else ''
        self.handle_request(body)


def main(argv=None):
    ap = argparse.ArgumentParser(description='Stand-in for the public cadastral map (ArcGIS REST MapServer).')
    ap.add_argument('--data', default='stubs/pkk/parcels.json', help='data file (parcels, quarters, oks)')
    ap.add_argument('--host', default='127.0.0.1', help='address to listen on')
    ap.add_argument('--port', type=int, default=80, help='port to listen on')
    args = ap.parse_args(argv)
    Handler.store = Store(args.data)
    Handler.images = Images()
    httpd = ThreadingHTTPServer((args.host, args.port), Handler)
    counts = ', '.join('%s %d' % (LAYERS[l][0], len(f)) for l, f in Handler.store.layers.items())
    print('pkk stand-in on http://%s:%d%s (%s)' % (args.host, args.port, '/arcgis/rest/services/Cadastre/CadastreSelected/MapServer', counts), flush=True)
    try:
        httpd.serve_forever()
    except KeyboardInterrupt:
        pass
    httpd.server_close()


if __name__ == '__main__':
    main()
