#!/usr/bin/env python3
# Stand-in for the store's inventory-sync endpoint that LanvilinInventory.lanvilin_inventory_syncAsync
# posts to after a saved sendPO (GPInvSyncURL, header X-Key: ApiKeyGPInvSync): takes a POST with the
# expected X-Key and a JSON body {"OrderId": "..."}, and prints a line naming that order (tools/setup.sh
# sends it to logs/store.log); 401 for another key, 400 without an OrderId.
import json, os, sys

sys.path.insert(0, os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
from jsonhttp import JsonHandler, serve

KEY = sys.argv[2] if len(sys.argv) > 2 else "local-sync-key"


class Handler(JsonHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            order = json.loads(data).get("OrderId")
        except (ValueError, AttributeError):
            order = None
        if self.headers.get("X-Key") != KEY:
            self.answer(401, {"message": "invalid key"})
        elif not order:
            self.answer(400, {"message": "OrderId is required"})
        else:
            print("inventory synced for order %s" % order, flush=True)
            self.answer(200, {"message": "inventory synced for order %s" % order})


if __name__ == "__main__":
    serve(Handler, 8087)
