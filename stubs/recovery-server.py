# Stand-in for the recovery server: `python3 stubs/recovery-server.py FILE PORT` answers every GET with FILE.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.end_headers()
        self.wfile.write(open(sys.argv[1], "rb").read())


HTTPServer(("127.0.0.1", int(sys.argv[2])), Handler).serve_forever()
