#!/usr/bin/env python3
# Stand-in for the credential service that AWSCustomerRepository calls (credential_url +
# credential_endpoint): answers GET /vendors/{username} with the VendorAccountService JSON of that
# account from accounts.json, and 404 for a user it does not hold.
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote

ACCOUNTS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.json")))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        prefix = "/vendors/"
        account = ACCOUNTS.get(unquote(self.path[len(prefix):])) if self.path.startswith(prefix) else None
        body = json.dumps(account).encode() if account else b'{"message":"user not found"}'
        self.send_response(200 if account else 404)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8085), Handler).serve_forever()
