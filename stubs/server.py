#!/usr/bin/env python3
"""Stand-in for Quatatix's own server, which can't be reached from here. It answers QuatatixApi's
calls (ping, get_config, check_for_update, stats) and serves the files of a folder (the tools
that the update check downloads, and the sample media), on 127.0.0.1 only.

    python3 stubs/server.py --root DIR [--port N] [--config FILE] [--rate BYTES_PER_SECOND] [--log FILE]

check_for_update answers with the keys of the config file (server.json beside this file, read at
every call): each NAME_file becomes NAME_url on this server's own address, the others go as they
are. --port 0 takes a free port; the first line printed is the server's address.
"""
import argparse
import json
import mimetypes
import os
import re
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))


def answer(call, auth, config, base):
    method, params = call.get('method'), call.get('params') or {}
    if method == 'ping':
        return {'status': True, 'pong': params.get('ping')}
    if method == 'get_config':
        return {'status': True, 'guid': auth.get('guid'), 'uc': config.get('uc', '')}
    if method == 'check_for_update':
        reply = {'status': True}
        for key, value in config.items():
            if key.endswith('_file'):
                reply[key[:-len('_file')] + '_url'] = base + '/' + value
            elif key != 'uc':
                reply[key] = value
        return reply
    return {'status': False}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))) or b'{}')
        with open(self.server.args.config) as f:
            config = json.load(f)
        reply = {}
        for call in body.get('calling') or []:
            if call.get('method') == 'stats':
                with open(self.server.args.log, 'a') as log:
                    log.write(json.dumps(call.get('params') or {}) + '\n')
            else:
                reply[call.get('method')] = answer(call, body.get('auth') or {}, config, self.server.base)
        self.send(200, 'application/json', json.dumps(reply).encode())

    def do_HEAD(self):
        self.send_file(body=False)

    def do_GET(self):
        self.send_file(body=True)

    def send(self, code, content_type, data):
        self.send_response(code)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def send_file(self, body):
        root = os.path.realpath(self.server.args.root)
        path = os.path.realpath(os.path.join(root, unquote(urlsplit(self.path).path).lstrip('/')))
        if not path.startswith(root + os.sep) or not os.path.isfile(path):
            return self.send(404, 'text/plain', b'not found')
        size = os.path.getsize(path)
        start = 0
        ranged = re.match(r'bytes=(\d+)-', self.headers.get('Range', ''))
        if ranged and body:
            start = min(int(ranged.group(1)), size)
        self.send_response(206 if start else 200)
        self.send_header('Content-Type', mimetypes.guess_type(path)[0] or 'application/octet-stream')
        self.send_header('Content-Length', str(size - start))
        self.send_header('Accept-Ranges', 'bytes')
        if start:
            self.send_header('Content-Range', 'bytes %d-%d/%d' % (start, size - 1, size))
        self.end_headers()
        if not body:
            return
        chunk = 4096
        with open(path, 'rb') as f:
            f.seek(start)
            try:
                while True:
                    data = f.read(chunk)
                    if not data:
                        break
                    self.wfile.write(data)
                    if self.server.args.rate:
                        time.sleep(len(data) / self.server.args.rate)
            except (BrokenPipeError, ConnectionResetError):
                pass  # the client stopped reading: a pause

    def log_message(self, *args):
        pass


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument('--root', required=True)
    parser.add_argument('--port', type=int, default=0)
    parser.add_argument('--config', default=os.path.join(HERE, 'server.json'))
    parser.add_argument('--rate', type=float, default=0)
    parser.add_argument('--log')
    args = parser.parse_args()
    args.log = args.log or os.path.join(args.root, 'stats.log')
    server = ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    server.daemon_threads = True
    server.args = args
    server.base = 'http://127.0.0.1:%d' % server.server_port
    print(server.base, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
