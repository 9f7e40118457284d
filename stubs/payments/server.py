#!/usr/bin/env python3
# Stand-in for the payment-link service that InvoicesService.GetPaymentLink calls (PaymentURL):
# answers GET /api/Encryption/GenerateLink?company=&customer= with {"Key": link}, a payment link
# made for that company and customer; 400 when the customer is missing, 404 for any other path.
import json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        customer = query.get("customer", [""])[0]
        if url.path != "/api/Encryption/GenerateLink":
            status, answer = 404, {"message": "not found"}
        elif not customer:
            status, answer = 400, {"message": "customer is required"}
        else:
            company = query.get("company", [""])[0]
            status, answer = 200, {"Key": "http://%s/pay/%s/%s" % (self.headers["Host"], quote(company), quote(customer))}
        body = json.dumps(answer).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8086), Handler).serve_forever()
