#!/usr/bin/env python3
"""Stand-in for the JIRA server with its JEMH plug-in, which are not here.

Serves on 127.0.0.1 only what the add-in asks for: JIRA's /rest/api/2/myself and
/rest/api/2/issuetype, and JEMH's /rest/jemh/1.0/profile. Every request must carry basic-auth
credentials of a user in the data file, else it is answered 401.

Usage: python3 jira_stub.py PORT DATA.json
DATA.json: {"users": {"name": "password"}, "issuetypes": [{"id", "name"}], "jemhprofiles": [{"id", "name"}]}
"""
import base64
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

port, data_file = int(sys.argv[1]), sys.argv[2]
with open(data_file, encoding="utf-8") as f:
    data = json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        user = self.authenticated_user()
        if user is None:
            return self.answer(401, {"errorMessages": ["Login failed"]})
        routes = {
            "/rest/api/2/myself": lambda: {"name": user},
            "/rest/api/2/issuetype": lambda: data["issuetypes"],
            "/rest/jemh/1.0/profile": lambda: data["jemhprofiles"],
        }
        route = routes.get(self.path.split("?")[0])
        if route is None:
            return self.answer(404, {"errorMessages": ["Not found: " + self.path]})
        self.answer(200, route())

    def authenticated_user(self):
        header = self.headers.get("Authorization", "")
        if not header.startswith("Basic "):
            return None
        try:
            name, _, password = base64.b64decode(header[6:]).decode("utf-8").partition(":")
        except ValueError:
            return None
        return name if data["users"].get(name) == password else None

    def answer(self, status, body):
        payload = json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(payload)))
        self.end_headers()
        self.wfile.write(payload)


ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
