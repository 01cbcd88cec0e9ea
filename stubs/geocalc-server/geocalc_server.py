#!/usr/bin/env python3
"""A stand-in for the program maker's server (geocalc-rosreestr.ru): account sync, the systems
catalogue and the upload of computed systems. It is written from the program's callers, not from
the real server: src/a/ActivityToken.cs (sync under a login), src/a/XmlFileSerializer.cs (upload
of pending systems before a download run) and the online tab of src/a/PackageSerializer.cs
(catalogue look-up by cadastral number).

    python3 stubs/geocalc-server/geocalc_server.py --data FILE [--host 127.0.0.2] [--port 80]

It keeps accounts (login, password, paid period), each account's stored systems, datums,
ellipsoids and МСК zones, and the catalogue, in the JSON data file FILE, and writes every change
back to it (stubs/geocalc-server/data.json is a sample).

Requests: POST, application/x-www-form-urlencoded, body "d=" + JSON. The JSON values p (password),
l (login) and d (data) are URL-encoded one by one by the program; g is the machine id.
  /users  sync (ActivityToken): {p,l,g} returns the account's data; {p,l,g,d:"statistics"}
          returns three counts; {p,l,g,d:packed Req document} merges and stores the uploaded
          systems and returns one message list per uploaded system.
  /keys   upload (XmlFileSerializer): {p,l,g,d:packed UserSystems document of PackedSystem
          entries}; every entry goes into the catalogue.
  /sys    catalogue (PackageSerializer): {g,d:cadastral number} returns the entries for a parcel
          (one dict), a quarter (list of dicts) or a district (list of quarter numbers).
"Packed" is raw deflate of the UTF-8 XML text, then Base64 (AspectSet in src/a/a.cs).
Replies are JSON objects: D data, e error text (/users: a dict with the text under "m"),
s status ("er" error, "expire" paid period over: the program then trims its МСК zone list).
"""
import argparse
import base64
import datetime
import json
import os
import threading
import urllib.parse
import xml.etree.ElementTree as ET
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

# Keys, values and element names the program reads or writes (src/Tables/strings.tsv).
PREFIX = "d="                      # S(10175)
KEY_DATA, KEY_ERROR, KEY_STATUS = "D", "e", "s"   # S(10180), S(10183), S(10186)
KEY_MESSAGE = "m"                  # S(10399)
STATUS_OK, STATUS_ERROR, STATUS_EXPIRED = "ok", "er", "expire"   # -, S(10394), S(10404)
COUNT_QUERY = "statistics"         # S(10154)
PATH_SYNC, PATH_UPLOAD, PATH_CATALOGUE = "/users", "/keys", "/sys"  # S(9911), S(25282), S(16522)
# Catalogue entry keys (S(16585), S(16602), S(16642), S(17041)) and the entry's root (S(16456)).
CAT_NUMBER, CAT_DIAG, CAT_ERROR, CAT_CONTENT = "quarter", "diag", "error", "content"
WEB_SYSTEM = "WebSystem"

MSG_BAD_LOGIN = "Неверный логин или пароль. Войдите заново в окне синхронизации."  # S(25347) lower-cased
MSG_EXPIRED = ("Срок действия учётной записи истёк {0}. Загруженные системы координат МСК "
               "удалены, кроме двух первых. Продлите доступ на сайте geocalc-rosreestr.ru.")
MSG_REMARKS = "Замечания сервера"
MSG_NO_NAME = "Не указано название системы координат, система не сохранена."
MSG_NOT_NUMBER = "Значение «{0}» не является числом."
MSG_NOT_FOUND = "В каталоге нет систем координат для номера {0}."
MSG_BAD_NUMBER = "Укажите номер кадастрового района, квартала или участка (например, 50:21:0010101)."

LOCK = threading.Lock()
DATA = {}
DATA_FILE = ""


def save():
    tmp = DATA_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(DATA, f, ensure_ascii=False, indent=2)
        f.write("\n")
    os.replace(tmp, DATA_FILE)


def pack(text):
    c = zlib.compressobj(9, zlib.DEFLATED, -15)
    return base64.b64encode(c.compress(text.encode("utf-8")) + c.flush()).decode("ascii")


def unpack(text):
    return zlib.decompress(base64.b64decode(text), -15).decode("utf-8-sig")


def xml_text(root):
    return '<?xml version="1.0" encoding="utf-8"?>' + ET.tostring(root, encoding="unicode")


def number(value):
    """The program writes numbers with '.' or ',' as the decimal separator."""
    try:
        float(str(value).strip().replace(",", "."))
        return True
    except ValueError:
        return False


def today():
    return datetime.date.today().isoformat()


# ----------------------------------------------------------------------------------------------
# Accounts

def find_account(login):
    for account in DATA.setdefault("accounts", []):
        if account.get("login") == login:
            return account
    return None


def expired(account):
    until = account.get("paid_until", "")
    return bool(until) and until < today()


def expired_text(account):
    y, m, d = account["paid_until"].split("-")
    return MSG_EXPIRED.format("%s.%s.%s" % (d, m, y))


def remember_machine(account, machine):
    machines = account.setdefault("machines", [])
    if machine and machine not in machines:
        machines.append(machine)
        return True
    return False


def state_document(account):
    """The account's data in the reply shape that ActivityToken.ApplyResponse reads."""
    root = ET.Element("Req")
    units = ET.SubElement(root, "UserSystems")
    for s in account.get("systems", []):
        ET.SubElement(units, "System", {
            "kind": "1", "Id": s.get("id", ""), "name": s.get("name", ""),
            "comment": s.get("comment", ""), "datum": s.get("datum", "0"),
            "lat0": s.get("lat0", "0"), "lon0": s.get("lon0", "0"), "k0": s.get("k0", "1"),
            "east0": s.get("east0", "0"), "north0": s.get("north0", "0")})
    for z in account.get("zones", []):
        # A zone with a group (region name) goes to that region, one without it to the
        # program's own region for synced zones.
        attrs = {"kind": "2" if z.get("group") else "0", "Id": z.get("id", ""),
                 "name": z.get("name", ""), "comment": z.get("comment", ""),
                 "lat0": z.get("lat0", "0"), "lon0": z.get("lon0", "0"), "k0": z.get("k0", "1"),
                 "east0": z.get("east0", "0"), "north0": z.get("north0", "0")}
        if z.get("group"):
            attrs["group"] = z["group"]
        ET.SubElement(units, "Zone", attrs)
    lists = ET.SubElement(root, "Ellipsoids")
    for e in account.get("ellipsoids", []):
        ET.SubElement(lists, "Ellipsoid", {
            "Index": e["id"], "name": e.get("name", ""), "a": e.get("a", "0"),
            "invf": e.get("invf", "0"), "caption": e.get("caption", ""),
            "description": e.get("description", "")})
    points = ET.SubElement(root, "Datums")
    for d in account.get("datums", []):
        ET.SubElement(points, "Datum", {
            "Index": d["id"], "name": d.get("name", ""), "ell": d.get("ell", "0"),
            "dx": d.get("dx", "0"), "dy": d.get("dy", "0"), "dz": d.get("dz", "0"),
            "method": d.get("method", ""), "wx": d.get("wx", "0"), "wy": d.get("wy", "0"),
            "wz": d.get("wz", "0"), "reserved": d.get("reserved", "0"),
            "scale": d.get("scale", "0"), "flag": d.get("flag", "true"),
            "description": d.get("description", "")})
    return xml_text(root)


def next_id(items, prefix):
    used = {i.get("id") for i in items}
    n = 1
    while "%s%d" % (prefix, n) in used:
        n += 1
    return "%s%d" % (prefix, n)


def merge_named(items, prefix, record):
    """Adds record to items, or updates the item of the same name; returns the item's id."""
    for item in items:
        if item.get("name") == record["name"]:
            record["id"] = item["id"]
            item.update(record)
            return item["id"]
    record["id"] = next_id(items, prefix)
    items.append(record)
    return record["id"]


def merge_upload(account, root, machine, login):
    """Merges an uploaded Req document into the account. Returns the reply document with one
    JSON message list (or a dict of lists by field) per uploaded system."""
    ellipsoid_ids, datum_ids = {}, {}
    lists = root.find("Ellipsoids")
    for e in (list(lists) if lists is not None else []):
        name = (e.findtext("Name") or "").strip()
        if not name:
            continue
        ellipsoid_ids[e.get("Index", "")] = merge_named(account.setdefault("ellipsoids", []), "e", {
            "name": name, "a": e.findtext("SemiMajorAxis") or "0",
            "invf": e.findtext("InverseFlattening") or "0",
            "caption": e.findtext("Caption") or "", "description": e.findtext("Annotation") or ""})
    points = root.find("Datums")
    for d in (list(points) if points is not None else []):
        name = (d.findtext("Name") or "").strip()
        if not name:
            continue
        ell = d.findtext("EllipsoidIndex") or "0"
        datum_ids[d.get("Index", "")] = merge_named(account.setdefault("datums", []), "d", {
            "name": name, "ell": ellipsoid_ids.get(ell, ell),
            "dx": d.findtext("Dx") or "0", "dy": d.findtext("Dy") or "0",
            "dz": d.findtext("Dz") or "0", "method": d.findtext("Method") or "",
            "wx": d.findtext("Wx") or "0", "wy": d.findtext("Wy") or "0",
            "wz": d.findtext("Wz") or "0", "reserved": d.findtext("Reserved") or "0",
            "scale": d.findtext("Scale") or "0",
            "flag": (d.findtext("Active") or "true").strip().lower(),
            "description": d.findtext("Description") or ""})

    reply = ET.Element("Req")
    reply_units = ET.SubElement(reply, "UserSystems")
    systems = account.setdefault("systems", [])
    units = root.find("UserSystems")
    for unit in (list(units) if units is not None else []):
        if unit.tag == "PackedSystem":
            add_to_catalogue(unit, machine, login)
            continue
        if unit.get("Del") is not None:
            # A built-in system the user deleted: drop it from the account.
            systems[:] = [s for s in systems if not (unit.get("Id") and s.get("id") == unit.get("Id"))]
            continue
        name = (unit.get("Caption") or "").strip()
        projection = unit.find("Projection")
        p = projection.attrib if projection is not None else {}
        record = {"id": unit.get("Id", ""), "name": name, "comment": unit.get("Comment", ""),
                  "lat0": p.get("Lat0", "0"), "lon0": p.get("Lon0", "0"),
                  "k0": p.get("ScaleFactor", "1"), "east0": p.get("FalseEasting", "0"),
                  "north0": p.get("FalseNorthing", "0")}
        datum = unit.get("DatumIndex", "0")
        record["datum"] = datum_ids.get(datum, datum)
        problems = {}
        for key, field in (("lat0", "Lat0"), ("lon0", "Lon0"), ("k0", "ScaleFactor"),
                           ("east0", "FalseEasting"), ("north0", "FalseNorthing")):
            if not number(record[key]):
                problems[key] = [MSG_NOT_NUMBER.format(record[key])]
        note = ET.SubElement(reply_units, "System", {"name": name})
        if not name:
            note.text = json.dumps([MSG_NO_NAME], ensure_ascii=False)
            continue
        if problems:
            note.text = json.dumps(problems, ensure_ascii=False)
            continue
        note.text = "[]"
        key = ("id", record["id"]) if record["id"] else ("name", name)
        for s in systems:
            if s.get(key[0]) == key[1] and (key[0] == "id" or not s.get("id")):
                s.update(record)
                break
        else:
            systems.append(record)
    return xml_text(reply)


def handle_sync(req):
    login, password = req.get("l", ""), req.get("p", "")
    account = find_account(login)
    if account is None or account.get("password") != password:
        return {KEY_STATUS: STATUS_ERROR, KEY_ERROR: {KEY_MESSAGE: MSG_BAD_LOGIN}}
    changed = remember_machine(account, req.get("g", ""))
    try:
        if expired(account):
            return {KEY_STATUS: STATUS_EXPIRED, KEY_ERROR: {KEY_MESSAGE: expired_text(account)}}
        data = req.get("d")
        if data is None:
            return {KEY_STATUS: STATUS_OK, KEY_DATA: pack(state_document(account))}
        if data == COUNT_QUERY:
            # The program shows e, D and s as the counts of systems, datums and ellipsoids.
            return {KEY_ERROR: len(account.get("systems", [])) + len(account.get("zones", [])),
                    KEY_DATA: len(account.get("datums", [])),
                    KEY_STATUS: len(account.get("ellipsoids", []))}
        root = ET.fromstring(unpack(data).encode("utf-8"))
        reply = merge_upload(account, root, req.get("g", ""), login)
        changed = True
        return {KEY_STATUS: STATUS_OK, KEY_DATA: pack(reply), KEY_ERROR: {KEY_MESSAGE: MSG_REMARKS}}
    finally:
        if changed:
            save()


# ----------------------------------------------------------------------------------------------
# Catalogue

def normalize(number_text):
    """Cadastral number parts as the program pads them: 2, 2 and 7 digits, then the rest."""
    parts = [p for p in number_text.strip().split(":") if p]
    widths = (2, 2, 7)
    out = []
    for i, p in enumerate(parts):
        if i < 3:
            w = widths[i]
            p = p[-w:] if len(p) > w else p.rjust(w, "0")
        out.append(p)
    return out


def add_to_catalogue(packed, machine, login):
    """A PackedSystem: attributes Quarter, Diagonal, Error and Data (Base64 of a Content element
    holding the Projection, Datum and Ellipsoid). Stored as a catalogue entry of its quarter."""
    quarter = ":".join(normalize(packed.get("Quarter", ""))[:3])
    data = packed.get("Data", "")
    if quarter.count(":") != 2 or not data:
        return False
    content = ET.fromstring(base64.b64decode(data))
    content.tag = WEB_SYSTEM
    content.attrib.clear()
    text = ET.tostring(content, encoding="unicode")
    catalogue = DATA.setdefault("catalogue", [])
    entry = {"quarter": quarter, "diag": packed.get("Diagonal", "0"),
             "error": packed.get("Error", "0"), "content": text, "added": today(),
             "by": login or machine}
    for i, old in enumerate(catalogue):
        if old.get("quarter") == quarter and old.get("content") == text:
            catalogue[i] = entry
            break
    else:
        catalogue.append(entry)
    return True


def catalogue_item(entry):
    return {CAT_NUMBER: entry["quarter"], CAT_DIAG: entry.get("diag", "0"),
            CAT_ERROR: entry.get("error", "0"),
            CAT_CONTENT: base64.b64encode(entry["content"].encode("utf-8")).decode("ascii")}


def error_value(entry):
    try:
        return float(str(entry.get("error", "0")).replace(",", "."))
    except ValueError:
        return float("inf")


def handle_catalogue(req):
    machine, number_text = req.get("g", ""), req.get("d", "")
    # A machine known only to accounts whose paid period is over gets the trimming status.
    accounts = [a for a in DATA.get("accounts", []) if machine and machine in a.get("machines", [])]
    if accounts and all(expired(a) for a in accounts):
        return {KEY_STATUS: STATUS_EXPIRED, KEY_ERROR: expired_text(accounts[0])}
    parts = normalize(number_text)
    catalogue = DATA.get("catalogue", [])
    if len(parts) == 2:
        prefix = ":".join(parts) + ":"
        quarters = sorted({e["quarter"] for e in catalogue if e["quarter"].startswith(prefix)})
        if quarters:
            return {KEY_STATUS: STATUS_OK, KEY_DATA: quarters}
    elif len(parts) in (3, 4):
        quarter = ":".join(parts[:3])
        found = sorted((e for e in catalogue if e["quarter"] == quarter), key=error_value)
        if found and len(parts) == 3:
            return {KEY_STATUS: STATUS_OK, KEY_DATA: [catalogue_item(e) for e in found]}
        if found:
            return {KEY_STATUS: STATUS_OK, KEY_DATA: catalogue_item(found[0])}
    else:
        return {KEY_STATUS: STATUS_ERROR, KEY_ERROR: MSG_BAD_NUMBER}
    return {KEY_STATUS: STATUS_ERROR, KEY_ERROR: MSG_NOT_FOUND.format(":".join(parts))}


# ----------------------------------------------------------------------------------------------
# Upload of pending systems

def handle_upload(req):
    login, password = req.get("l", ""), req.get("p", "")
    if login:
        account = find_account(login)
        if account is None or account.get("password") != password:
            return {KEY_ERROR: MSG_BAD_LOGIN}
        remember_machine(account, req.get("g", ""))
    root = ET.fromstring(unpack(req.get("d", "")).encode("utf-8"))
    receipt = ET.Element(root.tag)
    for packed in root:
        if packed.tag == "PackedSystem" and add_to_catalogue(packed, req.get("g", ""), login):
            ET.SubElement(receipt, "PackedSystem", {"Quarter": packed.get("Quarter", "")})
    save()
    return {KEY_DATA: pack(xml_text(receipt))}


# ----------------------------------------------------------------------------------------------
# HTTP

ROUTES = {PATH_SYNC: handle_sync, PATH_UPLOAD: handle_upload, PATH_CATALOGUE: handle_catalogue}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"   # so that "Expect: 100-continue" gets its interim reply

    def reply(self, code, body, content_type="application/json; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        path = urllib.parse.urlsplit(self.path).path.rstrip("/") or "/"
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        handler = ROUTES.get(path)
        if handler is None:
            return self.reply(404, "not found\n", "text/plain; charset=utf-8")
        if not body.startswith(PREFIX):
            return self.reply(400, "expected a form body d=...\n", "text/plain; charset=utf-8")
        req = json.loads(body[len(PREFIX):])
        # p, l and d of the account requests are URL-encoded value by value; g and the
        # catalogue's number are sent as they are.
        if handler is not handle_catalogue:
            for key in ("p", "l", "d"):
                if isinstance(req.get(key), str):
                    req[key] = urllib.parse.unquote_plus(req[key])
        with LOCK:
            answer = handler(req)
        self.reply(200, json.dumps(answer))

    def do_GET(self):
        self.reply(405, "POST only\n", "text/plain; charset=utf-8")


def main():
    global DATA, DATA_FILE
    parser = argparse.ArgumentParser(description="Stand-in for the geocalc-rosreestr.ru server.")
    parser.add_argument("--data", required=True, help="JSON data file (read and written back)")
    parser.add_argument("--host", default="127.0.0.2")
    parser.add_argument("--port", type=int, default=80)
    args = parser.parse_args()
    DATA_FILE = os.path.abspath(args.data)
    with open(DATA_FILE, encoding="utf-8") as f:
        DATA = json.load(f)
    server = ThreadingHTTPServer((args.host, args.port), Handler)
    print("geocalc-server on http://%s:%d (%s)" % (args.host, args.port, DATA_FILE), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
