"""Stand-in for the remote synthesis server (the ServerRA address that the version server gives).

server.py [--port 5005] [--token TOKEN] serves HTTP on 127.0.0.1: a POST with an SSML document as
its body answers the MP3 of the same synthesis as the local engine stand-in (tts.py). With a token
set, a request without 'authorization: Bearer TOKEN' is refused with 401.
"""
import argparse
import http.server
import os
import sys

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from tts import synthesize


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument('--port', type=int, default=5005)
    parser.add_argument('--token', default='')
    args = parser.parse_args()

    class Handler(http.server.BaseHTTPRequestHandler):
        def do_POST(self):
            ssml = self.rfile.read(int(self.headers.get('content-length', 0))).decode('utf-8')
            if args.token and self.headers.get('authorization') != 'Bearer ' + args.token:
                self.send_error(401)
                return
            try:
                audio = synthesize(ssml)
            except Exception as error:
                self.send_error(500, str(error))
                return
            self.send_response(200)
            self.send_header('content-type', 'audio/mpeg')
            self.send_header('content-length', str(len(audio)))
            self.end_headers()
            self.wfile.write(audio)

    http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Handler).serve_forever()


if __name__ == '__main__':
    main()
