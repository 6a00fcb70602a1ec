#!/usr/bin/env python3
"""Stand-in for the update server that MainForm.GetData asks for the network time
(http://updates.example/api/creditcard/uri.html). It listens on 127.0.0.1 and answers every GET with
this machine's current time in the form the program's parser reads:
    @ok @download:time = 'yyyy-MM-dd HH:mm:ss'@end
The URL in the program stays; point http_proxy at this server.
Usage: python3 stubs/update_server.py [PORT]   (default 8765)
"""
import datetime
import http.server
import sys


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        now = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")
        body = ("@ok @download:time = '%s'@end" % now).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
