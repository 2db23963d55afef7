#!/usr/bin/env python3
# Stands in for the update server: serves the files of a folder by the request's
# path, also when the request line carries the whole URL, as a proxied request does.
# Usage: server.py PORT FOLDER
import functools, http.server, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
	def translate_path(self, path):
		return super().translate_path(urllib.parse.urlsplit(path).path)

handler = functools.partial(Handler, directory=sys.argv[2])
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), handler).serve_forever()
