#!/usr/bin/env python3
"""Stand-in for the video site, which can't be reached here. It answers get_video_info and serves streams
from a folder: one sub-folder per video id, holding title.txt and one file per stream named WIDTHxHEIGHT.EXT
(for example 640x360.mp4). It takes requests in proxy form, so the program reaches it through
http_proxy=http://127.0.0.1:PORT.

Usage: python3 stubs/youtube_site.py PORT FOLDER
"""
import os
import shutil
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlencode, urlsplit

TYPES = {"mp4": "video/mp4", "flv": "video/x-flv", "3gp": "video/3gpp", "webm": "video/webm"}


def streams(folder):
    """The stream files of a clip folder, by name."""
    return sorted(name for name in os.listdir(folder) if name.rsplit(".", 1)[-1] in TYPES)


class Handler(BaseHTTPRequestHandler):
    def send_headers(self, length, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(length))
        self.end_headers()

    def video_info(self, video_id):
        folder = os.path.join(ROOT, os.path.basename(video_id))
        if not video_id or not os.path.isdir(folder):
            return {"status": "fail", "reason": "This video is unavailable."}
        with open(os.path.join(folder, "title.txt"), encoding="utf-8") as f:
            title = f.read().strip()
        formats, stream_map = [], []
        for itag, name in enumerate(streams(folder), 1):
            size, ext = name.rsplit(".", 1)
            formats.append("%d/%s" % (itag, size))
            url = "http://127.0.0.1:%d/videoplayback?%s" % (PORT, urlencode({"id": video_id, "file": name}))
            stream_map.append(urlencode({"itag": itag, "url": url, "type": TYPES[ext] + '; codecs="avc1, mp4a"'}))
        return {"status": "ok", "title": title, "fmt_list": ",".join(formats),
                "url_encoded_fmt_stream_map": ",".join(stream_map)}

    def answer(self, send_body):
        parts = urlsplit(self.path)
        query = {key: values[0] for key, values in parse_qs(parts.query).items()}
        if parts.path == "/get_video_info":
            body = urlencode(self.video_info(query.get("video_id", ""))).encode()
            self.send_headers(len(body), "application/x-www-form-urlencoded")
            if send_body:
                self.wfile.write(body)
            return
        path = os.path.join(ROOT, os.path.basename(query.get("id", "")), os.path.basename(query.get("file", "")))
        if parts.path != "/videoplayback" or not os.path.isfile(path):
            return self.send_error(404)
        self.send_headers(os.path.getsize(path), "application/octet-stream")
        if send_body:
            with open(path, "rb") as f:
                shutil.copyfileobj(f, self.wfile)

    def do_GET(self):
        self.answer(True)

    def do_HEAD(self):
        self.answer(False)


if __name__ == "__main__":
    PORT, ROOT = int(sys.argv[1]), sys.argv[2]
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
