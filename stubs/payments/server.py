#!/usr/bin/env python3
# Stand-in for the payment-link service that InvoicesService.GetPaymentLink calls (PaymentURL):
# answers GET /api/Encryption/GenerateLink?company=&customer= with {"Key": link}, a payment link
# made for that company and customer; 400 when the customer is missing, 404 for any other path.
import os, sys
from urllib.parse import parse_qs, quote, urlsplit

sys.path.insert(0, os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
from jsonhttp import JsonHandler, serve


class Handler(JsonHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        customer = query.get("customer", [""])[0]
        if url.path != "/api/Encryption/GenerateLink":
            self.answer(404, {"message": "not found"})
        elif not customer:
            self.answer(400, {"message": "customer is required"})
        else:
            company = query.get("company", [""])[0]
            self.answer(200, {"Key": "http://%s/pay/%s/%s" % (self.headers["Host"], quote(company), quote(customer))})


if __name__ == "__main__":
    serve(Handler, 8086)
