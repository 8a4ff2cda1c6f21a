#!/usr/bin/env python3
# Stand-in for every web site the program reaches: serves stubs/www/<host>/<path> on 127.0.0.1:<port>
# for proxy-style requests (absolute URL, as an http_proxy client sends) and direct ones (Host header).
import mimetypes
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

WWW = os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")


class SiteHandler(BaseHTTPRequestHandler):
    def find_file(self):
        target = self.path
        if "://" in target:
            parts = urlsplit(target)
            host = parts.hostname or ""
            path = parts.path
        else:
            host = (self.headers.get("Host") or "").strip()
            if host.startswith("["):
                host = host[1:host.find("]")]
            else:
                host = host.split(":")[0]
            path = urlsplit(target).path
        host = host.lower()
        if not host or host.startswith("."):
            return None
        root = os.path.realpath(os.path.join(WWW, host))
        wanted = os.path.realpath(os.path.join(root, unquote(path).lstrip("/")))
        if wanted != root and not wanted.startswith(root + os.sep):
            return None
        if os.path.isdir(wanted):
            wanted = os.path.join(wanted, "index.html")
        if not os.path.isfile(wanted):
            return None
        return wanted

    def send_file(self, with_body):
        file = self.find_file()
        if file is None:
            body = b"404 Not Found\n"
            self.send_response(404)
            self.send_header("Content-Type", "text/plain")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            if with_body:
                self.wfile.write(body)
            return
        with open(file, "rb") as f:
            body = f.read()
        kind = mimetypes.guess_type(file)[0] or "application/octet-stream"
        if kind.startswith("text/"):
            kind += "; charset=utf-8"
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if with_body:
            self.wfile.write(body)

    def do_GET(self):
        self.send_file(True)

    def do_HEAD(self):
        self.send_file(False)


def main():
    if len(sys.argv) != 2:
        sys.stderr.write("usage: site_server.py PORT\n")
        sys.exit(2)
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), SiteHandler)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
