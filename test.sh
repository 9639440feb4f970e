#!/bin/bash
# Runs the built AutoBacklightSteps on the device stand-in, each case in a fresh $HOME; needs a display (xvfb-run).
exe=$PWD/src/AutoBacklightSteps/bin/Debug/net48/AutoBacklightSteps.exe
passed=0 failed=0
# has NAME VALUE: the key left behind holds NAME=VALUE, or no NAME when VALUE is empty
has() { if [ -n "$2" ]; then [[ $got == *"\"$1\"type=\"int\">$2<"* ]]; else [[ $got != *"\"$1\""* ]]; fi; }
# check BRIGHTNESS LIGHTDETECTON WANTED-BRIGHTNESS WANTED-LIGHTDETECTON
check() {
  export HOME=$(mktemp -d)
  sh stubs/device.sh "$1" "$2"
  timeout 30 mono "$exe" & pid=$!
  timeout 20 xdotool search --sync --name '^OK$' >/dev/null
  for i in $(seq 20); do kill -0 $pid 2>/dev/null || break; xdotool key Return; sleep 0.5; done
  wait $pid; rc=$?
  got=$(tr -d ' \n' < "$HOME/.mono/registry/CurrentUser/controlpanel/backlight/values.xml")
  if [ $rc = 0 ] && has Brightness "$3" && has LightDetectOn "$4"; then passed=$((passed + 1))
  else failed=$((failed + 1)); echo "FAIL: Brightness $1, LightDetectOn '$2': exit $rc, key $got"; fi
  rm -rf "$HOME"
}
check 1 1 5 0
check 5 "" 10 ""
check 10 "" 1 ""
check 7 "" 10 ""
echo "$passed passed, $failed failed"
[ $failed = 0 ]
