# Stand-in for the comment upload server (ftp://www.languagedata.example), which can't be had here:
# Debian's pyftpdlib on this machine's port 21, accepting the credentials that the app holds and
# storing the uploads under the folder given (language/comments/<guid>.txt).
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

root = sys.argv[1]
os.makedirs(os.path.join(root, "language", "comments"), exist_ok=True)
authorizer = DummyAuthorizer()
authorizer.add_user("<FTP_USER>", "<FTP_PASSWORD>", root, perm="elradfmw")
FTPHandler.authorizer = authorizer
FTPServer(("127.0.0.1", 21), FTPHandler).serve_forever()
