#!/bin/sh
export MONO_WINFORMS_XIM_STYLE=disabled
mono src/bin/Debug/net48/LicenseManager.exe & pid=$!
fail() { kill -9 $pid 2>/dev/null; echo "0 passed, 1 failed"; exit 1; }
for i in $(seq 100); do
  win=$(xdotool search --onlyvisible --name '^License Manager$' | head -n 1)
  [ -n "$win" ] && [ -z "$(xdotool search --onlyvisible --name '^Splash$')" ] && break
  win=; sleep 0.1
done
[ -n "$win" ] || fail
/usr/bin/python3 -c "
from Xlib import display, protocol, X
d = display.Display(); w = d.create_resource_object('window', $win)
a = d.intern_atom
w.send_event(protocol.event.ClientMessage(window=w, client_type=a('WM_PROTOCOLS'), data=(32, [a('WM_DELETE_WINDOW'), X.CurrentTime, 0, 0, 0])))
d.flush()" || fail
for i in $(seq 100); do kill -0 $pid 2>/dev/null || break; sleep 0.1; done
kill -0 $pid 2>/dev/null && fail
wait $pid || fail
echo "1 passed, 0 failed"
