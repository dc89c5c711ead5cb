# Stand-in for SQL Server: speaks TDS 7.4 on port 1433, keeping the tables in SQLite.
import socketserver, sqlite3, struct, sys, threading
db = sqlite3.connect(':memory:', check_same_thread=False)
for f in sys.argv[1:]:
    db.executescript(open(f).read())
lock = threading.Lock()
u = lambda s: s.encode('utf-16le')
val = lambda v: b'\xff\xff' if v is None else struct.pack('<H', len(u(str(v)))) + u(str(v))
done = lambda n: struct.pack('<BHHQ', 0xFD, 0x10, 0, n)

class Tds(socketserver.BaseRequestHandler):
    def handle(self):
        r = self.request.makefile('rb')
        while h := r.read(8):
            b = r.read(struct.unpack('>H', h[2:4])[0] - 8)
            if h[0] == 0x12:  # PRELOGIN: no encryption
                o = b'\0\0\13\0\6\1\0\21\0\1\xff' + bytes(6) + b'\2'
            elif h[0] == 0x10:  # LOGIN7
                o = b'\xad\12\0\1\x74\0\0\4' + bytes(5) + done(0)
            else:  # SQL batch
                with lock:
                    c = db.execute(b[struct.unpack('<I', b[:4])[0]:].decode('utf-16le'))
                    rows = c.fetchall()
                o = b'\x81' + struct.pack('<H', len(c.description))
                for d in c.description:  # NVARCHAR(4000), en-US collation
                    o += b'\0\0\0\0\1\0\xe7\x40\x1f\11\4\xd0\0\x34' + bytes([len(d[0])]) + u(d[0])
                for row in rows:
                    o += b'\xd1' + b''.join(map(val, row))
                o += done(len(rows))
            self.request.sendall(struct.pack('>BBHI', 4, 1, len(o) + 8, 0) + o)

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Tds).serve_forever()
