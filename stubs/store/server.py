#!/usr/bin/env python3
# Stand-in for the store's inventory-sync endpoint that LanvilinInventory.lanvilin_inventory_syncAsync
# posts to after a saved sendPO (GPInvSyncURL, header X-Key: ApiKeyGPInvSync): takes a POST with the
# expected X-Key and a JSON body {"OrderId": "..."}, and prints a line naming that order (tools/setup.sh
# sends it to logs/store.log); 401 for another key, 400 without an OrderId.
import json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

KEY = sys.argv[2] if len(sys.argv) > 2 else "local-sync-key"


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            order = json.loads(data).get("OrderId")
        except (ValueError, AttributeError):
            order = None
        if self.headers.get("X-Key") != KEY:
            status, answer = 401, {"message": "invalid key"}
        elif not order:
            status, answer = 400, {"message": "OrderId is required"}
        else:
            status, answer = 200, {"message": "inventory synced for order %s" % order}
            print("inventory synced for order %s" % order, flush=True)
        body = json.dumps(answer).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8087), Handler).serve_forever()
