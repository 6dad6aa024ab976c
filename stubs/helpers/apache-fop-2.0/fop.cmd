#!/bin/sh
# Stand-in for the publishing host's FOP launcher (wwhelper:apache-fop-2.0/fop.cmd, a Windows batch file of its
# installation), which 009 starts to render an image to PostScript: hands its arguments on to Debian's fop.
exec fop "$@"
