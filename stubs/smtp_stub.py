"""Stand-in for the mail provider's SMTP server (an outside service, not rebuilt), on Debian's
python3-aiosmtpd. Listens on 127.0.0.1, offers STARTTLS with a self-signed certificate made at start
(TLS 1.0 and old ciphers accepted: Mono's SmtpClient offers nothing newer), requires it before AUTH,
accepts only the login and password given here, and stores each message as N.eml in MAIL_DIR.
Usage: smtp_stub.py PORT LOGIN PASSWORD MAIL_DIR"""
import os
import ssl
import subprocess
import sys
import tempfile
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult


class Authenticator:
    def __init__(self, login, password):
        self.login, self.password = login.encode(), password.encode()

    def __call__(self, server, session, envelope, mechanism, auth_data):
        ok = auth_data.login == self.login and auth_data.password == self.password
        return AuthResult(success=ok, handled=False)


class Store:
    def __init__(self, folder):
        self.folder = folder
        self.count = 0

    async def handle_DATA(self, server, session, envelope):
        self.count += 1
        with open(os.path.join(self.folder, "%d.eml" % self.count), "wb") as stored:
            stored.write(envelope.original_content)
        return "250 OK"


def make_context():
    folder = tempfile.mkdtemp()
    cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "2",
                    "-subj", "/CN=127.0.0.1", "-keyout", key, "-out", cert],
                   check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.minimum_version = ssl.TLSVersion.TLSv1
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    context.load_cert_chain(cert, key)
    return context


def main():
    port, login, password, folder = sys.argv[1:5]
    os.makedirs(folder, exist_ok=True)
    controller = Controller(Store(folder), hostname="127.0.0.1", port=int(port),
                            tls_context=make_context(), require_starttls=True,
                            authenticator=Authenticator(login, password))
    controller.start()
    threading.Event().wait()


if __name__ == "__main__":
    main()
