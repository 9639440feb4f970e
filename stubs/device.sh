#!/bin/sh
# Stand-in for the Windows Mobile device: lays out its HKCU\ControlPanel\BackLight key
# in Mono's registry under $HOME. Usage: stubs/device.sh BRIGHTNESS [LIGHTDETECTON]
key="$HOME/.mono/registry/CurrentUser/controlpanel/backlight"
mkdir -p "$key"
echo "<values><value name=\"Brightness\" type=\"int\">$1</value>${2:+<value name=\"LightDetectOn\" type=\"int\">$2</value>}</values>" > "$key/values.xml"
