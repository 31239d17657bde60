"""Stand-in for the bundled speech engine (data/runtime/lib/tts/tts.py).

tts.py --input SSML_FILE --out MP3_FILE speaks the text of the SSML with espeak-ng, in the language
of its voice (zh-CN-XiaoxiaoNeural speaks zh-cn) at its prosody rate and pitch, and writes 24 kHz
48 kbit/s mono MP3 with lame. The synthesis server stand-in (server.py) calls synthesize() too.
"""
import argparse
import html
import os
import re
import subprocess
import tempfile


def percent(ssml, attribute):
    """The signed percentage of a prosody attribute, such as +20% or -10%, as a fraction."""
    match = re.search(r'<prosody[^>]*\b%s="([+-]?\d+(?:\.\d+)?)%%"' % attribute, ssml)
    return float(match.group(1)) / 100 if match else 0.0


def synthesize(ssml):
    """Returns the MP3 bytes that speak the text of the SSML document."""
    match = re.search(r'<voice[^>]*\bname="([^"]*)"', ssml)
    language = '-'.join((match.group(1) if match else 'zh-CN').split('-')[:2]).lower()
    text = html.unescape(re.sub(r'<[^>]*>', ' ', ssml)).strip()
    speed = round(175 * (1 + percent(ssml, 'rate')))
    pitch = min(99, max(0, round(50 * (1 + percent(ssml, 'pitch')))))
    with tempfile.TemporaryDirectory() as folder:
        wav, mp3 = os.path.join(folder, 'speech.wav'), os.path.join(folder, 'speech.mp3')
        subprocess.run(['espeak-ng', '-v', language, '-s', str(speed), '-p', str(pitch), '-w', wav, '--stdin'],
                       input=text.encode('utf-8'), check=True)
        subprocess.run(['lame', '--quiet', '-m', 'm', '--resample', '24', '-b', '48', wav, mp3], check=True)
        with open(mp3, 'rb') as f:
            return f.read()


if __name__ == '__main__':
    parser = argparse.ArgumentParser()
    parser.add_argument('--input', required=True)
    parser.add_argument('--out', required=True)
    args = parser.parse_args()
    with open(args.input, encoding='utf-8') as f:
        audio = synthesize(f.read())
    with open(args.out, 'wb') as f:
        f.write(audio)
