"""Stand-in for the YouTube site on 127.0.0.1, serving the videos and playlists of data.json.

Pages carry ytInitialData / ytInitialPlayerResponse in the site's JSON shapes; audio is a silent
WAV of the video's length and every thumbnail is the same blank image.
Usage: python3 server.py [PORT]   (0 or none picks a free port; the port is printed first)"""
import json
import os
import struct
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8") as f:
    DATA = json.load(f)
VIDEOS = {v["id"]: v for v in DATA["videos"]}
PLAYLISTS = {p["id"]: p for p in DATA["playlists"]}
PLAYLIST_FILTER = "EgIQAw=="


def video_renderer(v):
    return {"videoRenderer": {"videoId": v["id"], "title": {"runs": [{"text": v["title"]}]},
                              "viewCountText": {"simpleText": "%d visualizações" % v["views"]}}}


def playlist_renderer(p):
    return {"playlistRenderer": {"playlistId": p["id"], "title": {"simpleText": p["title"]},
                                 "videoCount": str(len(p["videos"]))}}


def page(name, value):
    return "<html><body><script>var %s = %s;</script></body></html>" % (name, json.dumps(value, separators=(",", ":")))


def wav(seconds):
    data = b"\x80" * (8000 * seconds)
    return (b"RIFF" + struct.pack("<I", 36 + len(data)) + b"WAVEfmt " + struct.pack("<IHHIIHH", 16, 1, 1, 8000, 8000, 1, 8)
            + b"data" + struct.pack("<I", len(data)) + data)


def bmp(width=120, height=90):
    pixels = b"\xe0" * (width * 3 * height)
    return (b"BM" + struct.pack("<IHHI", 54 + len(pixels), 0, 0, 54)
            + struct.pack("<IiiHHIIiiII", 40, width, height, 1, 24, 0, len(pixels), 0, 0, 0, 0) + pixels)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        path = url.path.rstrip("/")
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        parts = path.split("/")
        if path == "/feed/trending":
            self.send(page("ytInitialData", {"contents": [video_renderer(v) for v in DATA["videos"]]}))
        elif path == "/results":
            text = query.get("search_query", "").lower()
            if query.get("sp") == PLAYLIST_FILTER:
                found = [playlist_renderer(p) for p in DATA["playlists"] if text in p["title"].lower()]
            else:
                found = [video_renderer(v) for v in DATA["videos"] if text in v["title"].lower()]
            self.send(page("ytInitialData", {"contents": found}))
        elif path == "/playlist" and query.get("list") in PLAYLISTS:
            videos = [VIDEOS[i] for i in PLAYLISTS[query["list"]]["videos"]]
            self.send(page("ytInitialData", {"contents": [
                {"playlistVideoRenderer": {"videoId": v["id"], "title": {"runs": [{"text": v["title"]}]},
                                           "lengthSeconds": str(v["seconds"])}} for v in videos]}))
        elif path == "/watch" and query.get("v") in VIDEOS:
            v = VIDEOS[query["v"]]
            base = "http://" + self.headers["Host"]
            self.send(page("ytInitialPlayerResponse", {
                "videoDetails": {"videoId": v["id"], "title": v["title"], "lengthSeconds": str(v["seconds"])},
                "streamingData": {"adaptiveFormats": [
                    {"itag": 137, "mimeType": "video/mp4; codecs=\"avc1.640028\"", "url": "%s/video/%s.mp4" % (base, v["id"])},
                    {"itag": 140, "mimeType": "audio/wav", "url": "%s/audio/%s.wav" % (base, v["id"])}]}}))
        elif len(parts) == 3 and parts[1] == "audio" and parts[2][:-4] in VIDEOS:
            self.send(wav(VIDEOS[parts[2][:-4]]["seconds"]), "audio/wav")
        elif len(parts) == 4 and parts[1] == "vi" and parts[2] in VIDEOS:
            self.send(bmp(), "image/bmp")
        else:
            self.send_error(404)

    def send(self, body, content_type="text/html; charset=utf-8"):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
