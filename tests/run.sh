#!/usr/bin/env bash
# Builds everything, then runs every test under Mono with what the tests talk to: a serial port pair
# (socat) for the device stand-in, an FTP server (pyftpdlib) and two SMTP stand-ins (one refusing
# MailSender's credentials); all on this machine, all taken down at the end.
set -eu
cd "$(dirname "$0")/.."
dotnet build -nologo -v q
work=/tmp/telemetry-tests
rm -rf "$work"
mkdir -p "$work/ftp/upload" "$work/mail" "$work/refused"
gcc -shared -fPIC -o "$work/ptyioctl.so" stubs/ptyioctl.c -ldl
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
socat pty,raw,echo=0,link=/dev/ttyUSB7 "pty,raw,echo=0,link=$work/device" & pids+=($!)
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$work/ftp" -u tester -P secret >"$work/ftp.log" 2>&1 & pids+=($!)
/usr/bin/python3 stubs/smtp_stub.py 2525 online@mail.example '<smtp-password>' "$work/mail" >"$work/smtp.log" 2>&1 & pids+=($!)
/usr/bin/python3 stubs/smtp_stub.py 2526 online@mail.example another-password "$work/refused" >"$work/refused.log" 2>&1 & pids+=($!)
for port in 2121 2525 2526; do
  for _ in $(seq 100); do (: >"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.1; done
done
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
set +e
LANG=ru_RU.UTF-8 LD_PRELOAD="$work/ptyioctl.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Tests.dll | tee "$work/results.txt"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$work/results.txt" |
  while read -r total errors failed skipped; do echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"; done
exit "$rc"
