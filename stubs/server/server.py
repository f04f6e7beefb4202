#!/usr/bin/env python3
"""Stand-in for the maker's server (App.ALTARIX_HOME). Not the real server.
At start it builds the catalogue (SQLite DB_yyyymmdd) and coded placeholder media from
questions.txt into the state dir, then answers (Python 3 standard library only):
  POST app/4_7_0/getSqlite.php      name of the newest catalogue in STATE/DB
  GET  app/DB/<name>, app/media_5_3/{lores,hires}/<file>   catalogue and media files
  POST app/4_7_0/sync.php           keeps units/tests per device (genid), answers its totals
  POST app/4_7_0/activation.php     the licence server: refuses every code, Demo stays
  POST app/4_7_0/dump.php, app/windows/receiveCrashLog.php   keep what they get, answer OK
  GET  app/windows/version.txt      "#THEO" update info (STATE/version.txt if present)
  GET  app/windows/<name>.exe       placeholder installer named by that info's URL
Anything else: 404.  Start: python3 server.py --port 8077 --state DIR
"""
import argparse, json, math, os, re, sqlite3, struct, sys, threading, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote_plus, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
DB_NAME, DB_VERSION = "DB_20260101", 0x470       # user_version 0x470 reads as "4.7.0"
STATE, LOCK = "/tmp/lanvalix-server", threading.Lock()
# units, tests, code and genid are sent raw, not URL-encoded: the body is split only at '&'
# followed by a known key and '='. Only name, devicename and sprache get URL-decoded.
KEYS = ("code name devicename osversion genid macid date appversion dbversion questioncounter "
        "testcount connection_type gzgaccept SYNC units tests fsklassen erweiterung sprache audio "
        "dbname indexcheck modus token data client exMessage exStack THEO").split()


def crem(a, b):                                    # C#'s % (sign of the dividend)
    return -(abs(a) % b) if a < 0 else a % b

def seed_key(qid, language, variant):             # TheoSQLITE.createSeedKey (32-bit int)
    test, variant = 1, "0" if variant == -1 else str(variant)
    for b in (language.upper().replace("Ü", "U") + variant + qid).encode("ascii"):
        test = crem((test * b + 2**31) % 2**32 - 2**31, 25768217)
    return test

def xor(data, key):                                # the key moves on by 59 per byte
    out = bytearray()
    for b in data:
        out.append(b ^ key)
        key = (key + 59) & 0xFF
    return bytes(out)

def code_text(text, seed):                         # as TheoSQLITE.getEncryptedString reads it
    data = (text or "").encode("utf-8")
    return xor(data, crem(seed + len(data), 256) & 0xFF) if data else None

def blank_png(w, h, grey):
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress((b"\0" + bytes([grey]) * 3 * w) * h, 9)) + chunk(b"IEND", b""))

def build_media(name):
    """A picture, or a video with its two stills, coded as App.findAndDecryptMediaFile reads
    them (key 53); returns their sizes in KB for the lores and hires columns."""
    files = {name: 235} if name.endswith(".png") else {name: 0, name + "_anfang": 200, name + "_ende": 150}
    kb = []
    for res, size in (("lores", (320, 240)), ("hires", (640, 480))):
        total = 0
        for fname, grey in files.items():
            data = blank_png(*size, grey) if grey else b"LanvaLix placeholder video " + fname.encode()
            with open(os.path.join(STATE, "media_5_3", res, fname), "wb") as f:
                f.write(xor(data, 53))
            total += len(data)
        kb.append(max(1, math.ceil(total / 1024)))
    return kb

def build_catalogue():
    for sub in ("DB", "devices", "windows", "media_5_3/lores", "media_5_3/hires"):
        os.makedirs(os.path.join(STATE, sub), exist_ok=True)
    tmp = os.path.join(STATE, DB_NAME + ".tmp")
    if os.path.exists(tmp):
        os.remove(tmp)
    db = sqlite3.connect(tmp)
    db.executescript("""CREATE TABLE FSKatalog (KatalogNr TEXT, FSKlassen TEXT, Punkte INTEGER,
        Variante INTEGER, FilmNr TEXT, BildNr TEXT, Wert1 REAL, Wert2 REAL, Sprache TEXT,
        alt_neu INTEGER, Frage BLOB, FrageZusatz BLOB, Vortext BLOB, Kommentar BLOB, Antwort1 BLOB,
        Antwort2 BLOB, Antwort3 BLOB, R1 INTEGER, R2 INTEGER, R3 INTEGER, lores INTEGER, hires INTEGER);
        CREATE TABLE Stichtage (DatUebergang TEXT, DatAblauf TEXT);
        INSERT INTO Stichtage VALUES ('2026-04-01', '2026-10-01');
        CREATE TABLE speech (Kuerzel TEXT, speech TEXT);
        INSERT INTO speech VALUES ('DEU', 'Deutsch'), ('ENG', 'English');
        PRAGMA user_version = %d;""" % DB_VERSION)

    def row(lang, variant, text, answers, expl):   # texts coded with this row's own seed
        s = seed_key(q["id"], lang, variant)
        db.execute("INSERT INTO FSKatalog VALUES (%s)" % ",".join("?" * 22), (
            q["id"], q["k"], q["p"], variant, q["film"], q["bild"], *q["wert"], lang, 0,
            *[code_text(t, s) for t in [text, None, None, expl] + answers], *q["right"], *q["kb"]))

    count = 0
    with open(os.path.join(HERE, "questions.txt"), encoding="utf-8") as f:
        for line in f:
            fields = line.rstrip("\r\n").split("|")
            if line.startswith("#") or len(fields) < 5:
                continue
            if fields[0] == "Variante":           # next variant of the question above
                variant += 1
                row("DEU", variant, fields[1], fields[2:5], None)
            elif fields[0] == "ENG":              # English row of the question or Variante line above
                row("ENG", variant, fields[1], fields[2:5], fields[5] if len(fields) > 5 else None)
            else:
                qid, classes, points, extra, text, a1, a2, a3, expl = fields
                num = extra.startswith("=")       # number question: "=value" or "=value1,value2"
                wert = [float(w) for w in extra[1:].split(",")] if num else []
                q = dict(id=qid, k="," + classes + ",", p=int(points), wert=(wert + [None] * 2)[:2],
                         right=[int(a[:1] == "+" and not num) for a in (a1, a2, a3)],
                         bild=extra if extra.endswith(".png") else None,
                         film=extra if extra.endswith(".mp4") else None)
                q["kb"] = build_media(extra) if q["bild"] or q["film"] else [None, None]
                row("DEU", 0, text, [a if num else a[1:] for a in (a1, a2, a3)], expl)
                count, variant = count + 1, 0
    db.commit()
    db.close()
    os.replace(tmp, os.path.join(STATE, "DB", DB_NAME))
    return count


def parse_form(body):
    parts = re.split("&(?=(?:%s)=)" % "|".join(KEYS), "&" + body.decode("latin-1"))
    form = {}
    for key, _, value in (p.partition("=") for p in parts):
        if key in KEYS:
            form[key] = unquote_plus(value) if key in ("name", "devicename", "sprache") else value
    return form

def keep(name, text, stamp=True):
    """Appends text to a file in the state dir, after a time stamp line if stamp."""
    with LOCK:
        os.makedirs(os.path.dirname(os.path.join(STATE, name)), exist_ok=True)
        with open(os.path.join(STATE, name), "a", encoding="utf-8") as f:
            f.write("=== %s\n%s\n" % (time.ctime(), text) if stamp else text)

def read(name, folder=None):
    with LOCK, open(os.path.join(folder or STATE, name), encoding="utf-8") as f:
        return f.read()

def json_lines(raw, listkey=None):
    """Entries of a JSON list (or of {listkey: [...]}) as lines of JSON; the raw text as one
    line if it does not parse (the counts in sync use regexes either way)."""
    try:
        data = json.loads(raw)
        data = data.get(listkey) if listkey and isinstance(data, dict) else data
        if not isinstance(data, list):
            raise TypeError
        return "".join(json.dumps(x, ensure_ascii=False) + "\n" for x in data)
    except (ValueError, TypeError):
        return re.sub(r"[\r\n]+", " ", raw) + "\n" if raw else ""

def sync(form):
    dev = "devices/" + (re.sub(r"[^\w-]", "_", form.get("genid", "").strip()) or "unknown") + "/"
    keep(dev + "units.jsonl", json_lines(form.get("units", ""), "unitlist"), False)
    keep(dev + "tests.jsonl", json_lines(form.get("tests", "")), False)
    keep(dev + "sent.log", "\n".join("%s=%s" % kv for kv in form.items() if kv[0] not in ("units", "tests")))
    units, tests, sent = (read(dev + n) for n in ("units.jsonl", "tests.jsonl", "sent.log"))
    answered = sum(len(re.findall(r"\d{7}[RF]", u)) for u in re.findall(r'"unit"\s*:\s*"([^"]*)"', units))
    seconds = sum(int(d) for d in re.findall(r'"duration"\s*:\s*(\d+)', units))
    tests = sum(max(1, line.count('"licenseclass"')) for line in tests.splitlines() if line.strip())
    db = re.findall(r"^dbname=(.+)$", sent, re.M)  # the dbname this device sent last
    return ("SYNC_RESULT=OK\nTESTCOUNT=%d\nANZAHL=%d\nLERNZEIT=%d\nACTIVATION=DEMO\n%s"
            % (tests, answered, seconds, "DB=%s\n" % db[-1].strip() if db else ""))

def activation(form):
    code = " ".join(form.get("code", "").split())
    text = ('Der Aktivierungscode "%s" wurde nicht akzeptiert.' % code if code
            else "Es wurde kein Aktivierungscode angegeben; er wurde nicht akzeptiert.")
    return "ACTIVATION=DEMO\nMESSAGE=%s\nMESSAGE=Die App bleibt im Demo-Modus.\n" % text

def version_info(host):
    mine = os.path.exists(os.path.join(STATE, "version.txt"))
    return read("version.txt", STATE if mine else HERE).replace("{HOME}", "http://%s/" % host)

SCRIPTS = {"/app/4_7_0/sync.php": sync, "/app/4_7_0/activation.php": activation,
           "/app/4_7_0/dump.php": None, "/app/windows/receiveCrashLog.php": None}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"                  # answers .NET's "Expect: 100-continue"

    def log_message(self, fmt, *args):
        keep("requests.log", "%s %s\n" % (time.ctime(), fmt % args), False)

    def answer(self, body, status=200, ctype="text/plain; charset=utf-8"):
        body = body.encode("utf-8") if isinstance(body, str) else body
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path, host = urlsplit(self.path).path, self.headers.get("Host", "127.0.0.1")
        if path == "/app/windows/version.txt":
            return self.answer(version_info(host))
        m = re.fullmatch(r"/app/(DB|media_5_3/lores|media_5_3/hires|windows)/(\w[\w.-]*)", path)
        file = m and os.path.join(STATE, *m.groups())
        if m and m[1] == "windows":                # only the installer that version.txt names
            url = re.search(r"^URL\s*=.*/([^/\s]+)\s*$", version_info(host), re.M)
            if not (url and url[1] == m[2] and m[2].endswith(".exe")):
                file = None
            elif not os.path.exists(file):
                with open(file, "wb") as f:
                    f.write(b"MZ" + b"\0" * 62 + b"LanvaLix stand-in installer: installs nothing.\n")
        if not file or not os.path.isfile(file):
            return self.answer("Not Found\n", 404)
        with open(file, "rb") as f:
            self.answer(f.read(), 200, "application/octet-stream")

    def do_POST(self):
        path = urlsplit(self.path).path
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if path == "/app/4_7_0/getSqlite.php":
            names = [n for n in os.listdir(os.path.join(STATE, "DB")) if re.fullmatch(r"DB_\d{8}.{0,16}", n)]
            return self.answer(max(names, default=""))
        if path not in SCRIPTS:
            return self.answer("Not Found\n", 404)
        keep(os.path.basename(path).replace(".php", ".log"), body.decode("latin-1"))
        self.answer(SCRIPTS[path](parse_form(body)) if SCRIPTS[path] else "OK")


def main():
    global STATE
    ap = argparse.ArgumentParser(description="Stand-in for the maker's server. Not the real server.")
    ap.add_argument("--port", type=int, default=8077)
    ap.add_argument("--state", default=STATE, help="folder for what it receives and builds")
    args = ap.parse_args()
    STATE = os.path.abspath(args.state)
    count = build_catalogue()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    sys.stderr.write("%s: %d questions, state in %s\n" % (DB_NAME, count, STATE))
    print("listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
