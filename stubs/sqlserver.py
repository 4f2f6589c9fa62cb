#!/usr/bin/env python3
"""Stand-in for SQL Server: not the real server.

A small server that speaks as much of SQL Server's TDS protocol as Mono's
System.Data.SqlClient uses against this site, on 127.0.0.1 port 1433, and runs
every statement on SQLite. It takes PRELOGIN (encryption not supported), LOGIN7
with a user name and password or with integrated sign-in (it answers the
SPNEGO/NTLM exchange and accepts it: a plain stand-in for Windows sign-in),
SQL batches and RPC calls of sp_executesql and of the profile provider's
stored procedures, which it answers from tables of its own.

    python3 stubs/sqlserver.py --db FILE [--port 1433]

FILE is created from OA/App_Data/Sql_OA.sql when it does not exist yet.
"""
import argparse
import datetime
import os
import socketserver
import sqlite3
import struct

HERE = os.path.dirname(os.path.abspath(__file__))
SCHEMA = os.path.join(HERE, "..", "OA", "App_Data", "Sql_OA.sql")
EPOCH = datetime.datetime(1900, 1, 1)
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS

# Tables of the stand-in's own, for the profile provider's stored procedures.
OWN_SCHEMA = """
CREATE TABLE IF NOT EXISTS aspnet_SchemaVersions (Feature TEXT, CompatibleSchemaVersion TEXT);
INSERT INTO aspnet_SchemaVersions SELECT 'profile', '1' WHERE NOT EXISTS (SELECT 1 FROM aspnet_SchemaVersions);
CREATE TABLE IF NOT EXISTS aspnet_Profile (ApplicationName TEXT, UserName TEXT, PropertyNames TEXT,
    PropertyValuesString TEXT, PropertyValuesBinary BLOB, LastUpdatedDate DATETIME);
"""

# Stored procedures: name -> (statement, whether its one value is the return status).
PROCS = {
    "aspnet_checkschemaversion": (
        "SELECT CASE WHEN EXISTS (SELECT 1 FROM aspnet_SchemaVersions WHERE Feature = lower(@Feature)"
        " AND CompatibleSchemaVersion = @CompatibleSchemaVersion) THEN 0 ELSE 1 END", True),
    "aspnet_profile_getproperties": (
        "SELECT PropertyNames, PropertyValuesString, PropertyValuesBinary FROM aspnet_Profile"
        " WHERE ApplicationName = @ApplicationName AND UserName = @UserName", False),
}


class ParamDict(dict):
    """Binds @name parameters by name, case-insensitively, as SQL Server does."""

    def __missing__(self, key):
        for k, v in self.items():
            if k.lower() == key.lower():
                return v
        raise KeyError(key)


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        b = self.data[self.pos:self.pos + n]
        self.pos += n
        return b

    def unpack(self, fmt):
        vals = struct.unpack_from("<" + fmt, self.data, self.pos)
        self.pos += struct.calcsize("<" + fmt)
        return vals[0] if len(vals) == 1 else vals

    def b_varchar(self):
        return self.take(2 * self.unpack("B")).decode("utf-16-le")

    def plp(self):
        total = self.unpack("Q")
        if total == 0xFFFFFFFFFFFFFFFF:
            return None
        out = b""
        while True:
            n = self.unpack("I")
            if n == 0:
                return out
            out += self.take(n)


def read_value(r):
    """Reads one RPC parameter: its TYPE_INFO, then its value, as a Python value."""
    t = r.unpack("B")
    if t in (0x26, 0x68, 0x6D, 0x6F):  # INTN, BITN, FLTN, DATETIMN
        r.unpack("B")
        n = r.unpack("B")
        if n == 0:
            return None
        raw = r.take(n)
        if t == 0x26:
            return int.from_bytes(raw, "little", signed=True)
        if t == 0x68:
            return raw[0]
        if t == 0x6D:
            return struct.unpack("<d" if n == 8 else "<f", raw)[0]
        days, ticks = struct.unpack("<iI", raw) if n == 8 else struct.unpack("<HH", raw)
        return EPOCH + datetime.timedelta(days=days, milliseconds=ticks * 10 / 3 if n == 8 else ticks * 60000)
    if t in (0xE7, 0xEF, 0xA7, 0xAF, 0xA5, 0xAD):  # n/var/char, var/binary
        maxlen = r.unpack("H")
        if t not in (0xA5, 0xAD):
            r.take(5)
        if maxlen == 0xFFFF:
            raw = r.plp()
        else:
            n = r.unpack("H")
            raw = None if n == 0xFFFF else r.take(n)
    elif t in (0x63, 0x23, 0x22):  # NTEXT, TEXT, IMAGE
        r.unpack("I")
        if t != 0x22:
            r.take(5)
        n = r.unpack("I")
        raw = None if n == 0xFFFFFFFF else r.take(n)
    else:
        raise ValueError("parameter type 0x%02X is not supported by the stand-in" % t)
    if raw is None:
        return None
    if t in (0xE7, 0xEF, 0x63):
        return raw.decode("utf-16-le")
    if t in (0xA7, 0xAF, 0x23):
        return raw.decode("latin-1")
    return bytes(raw)


def to_sqlite(v):
    return v.strftime("%Y-%m-%d %H:%M:%S.%f")[:23] if isinstance(v, datetime.datetime) else v


def to_datetime(v):
    if isinstance(v, datetime.datetime) or v is None:
        return v
    for fmt in ("%Y-%m-%d %H:%M:%S.%f", "%Y-%m-%d %H:%M:%S", "%Y-%m-%d"):
        try:
            return datetime.datetime.strptime(str(v), fmt)
        except ValueError:
            pass
    return None


def b_varchar(s):
    return struct.pack("<B", len(s)) + s.encode("utf-16-le")


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def done(token, status, curcmd=0, count=None):
    if count is not None and count >= 0:
        status |= 0x10
    return struct.pack("<BHHQ", token, status, curcmd, max(count or 0, 0))


def error(msg, number=50000):
    body = struct.pack("<iBB", number, 1, 16) + us_varchar(msg[:4000]) + b_varchar("sqlserver-standin") + b_varchar("")
    body += struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body


def column_kind(decl, values):
    """The SQL Server type a column is sent as: from its declared type, else from its values."""
    decl = (decl or "").upper()
    if "INT" in decl:
        return "int"
    if "DATE" in decl or "TIME" in decl:
        return "datetime"
    if any(k in decl for k in ("CHAR", "TEXT", "CLOB")):
        return "str"
    if any(k in decl for k in ("REAL", "FLOA", "DOUB")):
        return "float"
    if any(k in decl for k in ("BLOB", "BINARY", "IMAGE")):
        return "bytes"
    for v in values:
        if isinstance(v, bool) or isinstance(v, int):
            return "int"
        if isinstance(v, float):
            return "float"
        if isinstance(v, bytes):
            return "bytes"
        if v is not None:
            return "str"
    return "str"


def plp(raw):
    if raw is None:
        return struct.pack("<Q", 0xFFFFFFFFFFFFFFFF)
    out = struct.pack("<Q", len(raw))
    if raw:
        out += struct.pack("<I", len(raw)) + raw
    return out + struct.pack("<I", 0)


def result_set(names, decls, rows):
    kinds = [column_kind(decls.get(n.lower()), [r[i] for r in rows]) for i, n in enumerate(names)]
    big = [k == "int" and any(r[i] is not None and not -2**31 <= int(r[i]) < 2**31 for r in rows)
           for i, k in enumerate(kinds)]
    out = struct.pack("<BH", 0x81, len(names))
    for name, kind, wide in zip(names, kinds, big):
        out += struct.pack("<IH", 0, 0x0001)
        out += {"int": struct.pack("<BB", 0x26, 8 if wide else 4), "float": b"\x6D\x08",
                "datetime": b"\x6F\x08", "bytes": b"\xA5\xFF\xFF",
                "str": b"\xE7\xFF\xFF" + COLLATION}[kind]
        out += b_varchar(name)
    for row in rows:
        out += b"\xD1"
        for v, kind, wide in zip(row, kinds, big):
            if kind == "int":
                try:
                    v = None if v is None else int(v)
                except ValueError:
                    v = None
                n = 8 if wide else 4
                out += b"\x00" if v is None else struct.pack("<B", n) + v.to_bytes(n, "little", signed=True)
            elif kind == "float":
                out += b"\x00" if v is None else struct.pack("<Bd", 8, float(v))
            elif kind == "datetime":
                d = to_datetime(v)
                if d is None:
                    out += b"\x00"
                else:
                    delta = d - EPOCH
                    ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
                    out += struct.pack("<BiI", 8, delta.days, ticks)
            elif kind == "bytes":
                out += plp(None if v is None else bytes(v))
            else:
                out += plp(None if v is None else str(v).encode("utf-16-le"))
    return out


def split_statements(sql):
    parts, buf = [], ""
    for piece in sql.split(";"):
        buf += piece
        if sqlite3.complete_statement(buf + ";"):
            if buf.strip():
                parts.append(buf)
            buf = ""
        else:
            buf += ";"
    if buf.strip():
        parts.append(buf)
    return parts


class Session(socketserver.BaseRequestHandler):
    db = None

    def setup(self):
        self.conn = sqlite3.connect(self.db, timeout=30, isolation_level=None)
        self.packet_size = 4096
        self.decls = self.declared_types()

    def finish(self):
        self.conn.close()

    def recv_exact(self, n):
        buf = b""
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return buf

    def recv_message(self):
        data, kind = b"", None
        while True:
            kind, status, length = struct.unpack(">BBH", self.recv_exact(4))
            self.recv_exact(4)
            data += self.recv_exact(length - 8)
            if status & 0x01:
                return kind, data

    def send(self, payload, kind=0x04):
        step = self.packet_size - 8
        chunks = [payload[i:i + step] for i in range(0, len(payload), step)] or [b""]
        out = b""
        for i, chunk in enumerate(chunks):
            last = i == len(chunks) - 1
            out += struct.pack(">BBHHBB", kind, 1 if last else 0, len(chunk) + 8, 0, (i + 1) % 256, 0) + chunk
        self.request.sendall(out)

    def handle(self):
        try:
            while True:
                kind, data = self.recv_message()
                if kind == 0x12:
                    self.send(self.prelogin())
                elif kind == 0x10:
                    self.login(data)
                elif kind == 0x11:
                    self.send(self.login_ack())
                elif kind == 0x01:
                    self.send(self.batch(data))
                elif kind == 0x03:
                    self.send(self.rpc(data))
                elif kind == 0x06:
                    self.send(done(0xFD, 0x20))
                else:
                    self.send(error("message type 0x%02X is not supported by the stand-in" % kind)
                              + done(0xFD, 0x02))
        except (EOFError, ConnectionError):
            pass

    def prelogin(self):
        options = [(0x00, bytes([15, 0, 0x07, 0xD0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"),
                   (0x03, b""), (0x04, b"\x00")]
        offset = 5 * len(options) + 1
        head, body = b"", b""
        for token, value in options:
            head += struct.pack(">BHH", token, offset + len(body), len(value))
            body += value
        return head + b"\xFF" + body

    def login(self, data):
        self.packet_size = min(max(struct.unpack_from("<I", data, 8)[0], 512), 32767)
        ib, cb = struct.unpack_from("<HH", data, 78)
        if cb == 0xFFFF:
            cb = struct.unpack_from("<I", data, 90)[0]
        sspi = data[ib:ib + cb]
        if not sspi:
            self.send(self.login_ack())
            return
        # Integrated sign-in: answer the NTLM NEGOTIATE inside SPNEGO with a CHALLENGE and accept
        # whatever AUTHENTICATE comes back (message type 0x11).
        at = sspi.find(b"NTLMSSP\x00")
        flags = struct.unpack_from("<I", sspi, at + 12)[0] if at >= 0 else 0x00000001
        token = spnego_challenge(ntlm_challenge(flags))
        self.send(struct.pack("<BH", 0xED, len(token)) + token)

    def login_ack(self):
        ack = struct.pack("<B", 1) + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar("Microsoft SQL Server")
        ack += bytes([15, 0, 0x07, 0xD0])
        out = struct.pack("<BH", 0xAD, len(ack)) + ack
        for env in (b"\x01" + b_varchar("Sql_OA") + b_varchar("master"),
                    b"\x07" + struct.pack("<B", 5) + COLLATION + b"\x00",
                    b"\x04" + b_varchar(str(self.packet_size)) + b_varchar("4096")):
            out += struct.pack("<BH", 0xE3, len(env)) + env
        return out + done(0xFD, 0)

    def run(self, sql, params, token):
        """Runs each statement of sql; returns the tokens and whether an error stopped it."""
        out = b""
        statements = split_statements(sql)
        for i, stmt in enumerate(statements):
            more = 0x01 if i < len(statements) - 1 else 0
            try:
                cur = self.conn.execute(stmt, params)
                if cur.description:
                    rows = cur.fetchall()
                    names = [d[0] for d in cur.description]
                    out += result_set(names, self.decls, rows) + done(token, more, 0xC1, len(rows))
                else:
                    out += done(token, more, 0xC3, cur.rowcount)
            except (sqlite3.Error, ValueError, KeyError) as e:
                return out + error(str(e)), True
        return out, False

    def declared_types(self):
        decls = {}
        for (table,) in self.conn.execute("SELECT name FROM sqlite_master WHERE type = 'table'").fetchall():
            for col in self.conn.execute("PRAGMA table_info([%s])" % table).fetchall():
                decls.setdefault(col[1].lower(), col[2])
        return decls

    def batch(self, data):
        skip = struct.unpack_from("<I", data, 0)[0]
        out, failed = self.run(data[skip:].decode("utf-16-le"), ParamDict(), 0xFD)
        return out + (done(0xFD, 0x02) if failed else b"")

    def rpc(self, data):
        r = Reader(data, struct.unpack_from("<I", data, 0)[0])
        n = r.unpack("H")
        name = "sp_executesql" if n == 0xFFFF and r.unpack("H") == 10 else r.take(2 * n).decode("utf-16-le")
        r.unpack("H")
        values = []
        try:
            while r.pos < len(data) and data[r.pos] not in (0x80, 0xFF, 0xFE):
                pname = r.b_varchar()
                r.unpack("B")
                values.append((pname.lstrip("@"), to_sqlite(read_value(r))))
        except ValueError as e:
            return error(str(e)) + done(0xFE, 0x02)
        params = ParamDict((k, v) for k, v in values if k)
        proc = name.split(".")[-1].strip("[]").lower()
        if proc == "sp_executesql":
            sql, status_value = values[0][1], False
        elif proc in PROCS:
            sql, status_value = PROCS[proc]
        else:
            return error("Could not find stored procedure '%s'." % name, 2812) + done(0xFE, 0x02)
        if status_value:
            try:
                status = self.conn.execute(sql, params).fetchone()[0]
            except sqlite3.Error as e:
                return error(str(e)) + done(0xFE, 0x02)
            return struct.pack("<Bi", 0x79, status) + done(0xFE, 0)
        out, failed = self.run(sql, params, 0xFF)
        if failed:
            return out + done(0xFE, 0x02)
        return out + struct.pack("<Bi", 0x79, 0) + done(0xFE, 0)


def der(tag, body):
    n = len(body)
    if n < 0x80:
        length = bytes([n])
    else:
        raw = n.to_bytes((n.bit_length() + 7) // 8, "big")
        length = bytes([0x80 | len(raw)]) + raw
    return bytes([tag]) + length + body


def spnego_challenge(ntlm):
    ntlm_oid = bytes.fromhex("060a2b0601040182370202 0a".replace(" ", ""))
    body = der(0xA0, b"\x0a\x01\x01") + der(0xA1, ntlm_oid) + der(0xA2, der(0x04, ntlm))
    return der(0xA1, der(0x30, body))


def ntlm_challenge(client_flags):
    target = "OA".encode("utf-16-le")
    info = b""
    for av_id, value in ((2, "OA"), (1, "SQLSERVER"), (4, "oa.local"), (3, "sqlserver.oa.local")):
        raw = value.encode("utf-16-le")
        info += struct.pack("<HH", av_id, len(raw)) + raw
    info += struct.pack("<HH", 0, 0)
    flags = (client_flags & 0xE2088235) | 0x00810201
    header_len = 56
    msg = b"NTLMSSP\x00" + struct.pack("<I", 2)
    msg += struct.pack("<HHI", len(target), len(target), header_len)
    msg += struct.pack("<I", flags) + os.urandom(8) + b"\x00" * 8
    msg += struct.pack("<HHI", len(info), len(info), header_len + len(target))
    msg += bytes([10, 0, 0x61, 0x4A, 0, 0, 0, 15])
    return msg + target + info


def create(db):
    fresh = not os.path.exists(db)
    conn = sqlite3.connect(db, isolation_level=None)
    if fresh:
        with open(SCHEMA, encoding="utf-8") as f:
            conn.executescript(f.read())
    conn.executescript(OWN_SCHEMA)
    conn.close()


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--db", required=True)
    parser.add_argument("--host", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=1433)
    args = parser.parse_args()
    create(args.db)
    Session.db = args.db
    with Server((args.host, args.port), Session) as server:
        print("SQL Server stand-in on %s:%d, database %s" % (args.host, args.port, args.db), flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main()
