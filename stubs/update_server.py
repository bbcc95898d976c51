#!/usr/bin/env python3
"""Stand-in for Magehelper's update server, which can't be reached here.

Answers GET /updates/magehelper on 127.0.0.1 with the version string it was given
at its start, as MageHelperForm.update() expects; every other path gets 404.
Usage: python3 stubs/update_server.py VERSION [PORT]   (PORT defaults to 8099)
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

VERSION = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8099


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != "/updates/magehelper":
            self.send_error(404)
            return
        body = VERSION.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
