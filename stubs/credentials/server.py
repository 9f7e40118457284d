#!/usr/bin/env python3
# Stand-in for the credential service that AWSCustomerRepository calls (credential_url +
# credential_endpoint): answers GET /vendors/{username} with the VendorAccountService JSON of that
# account from accounts.json, and 404 for a user it does not hold.
import json, os, sys
from urllib.parse import unquote

sys.path.insert(0, os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
from jsonhttp import JsonHandler, serve

ACCOUNTS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.json")))


class Handler(JsonHandler):
    def do_GET(self):
        prefix = "/vendors/"
        account = ACCOUNTS.get(unquote(self.path[len(prefix):])) if self.path.startswith(prefix) else None
        self.answer(200 if account else 404, account or {"message": "user not found"})


if __name__ == "__main__":
    serve(Handler, 8085)
