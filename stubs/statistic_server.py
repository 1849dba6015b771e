# Stand-in for the statistic server: listens on localhost:8080, prints the body of each POST and answers 200.
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        print(self.rfile.read(int(self.headers["Content-Length"])).decode(), flush=True)
        self.send_response(200)
        self.end_headers()


HTTPServer(("localhost", 8080), Handler).serve_forever()
