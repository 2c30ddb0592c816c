#!/bin/sh
# Builds part 001 if needed, then starts the To Do app stand-in and, once it listens, the tray program (under
# xvfb-run when there is no $DISPLAY). Type an action for the tray into the stand-in (e.g. exit-system-tray-app);
# the stand-in prints what the tray sends it. Ctrl-C (or Quit in the tray's menu) stops both.
set -e
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a sh "$0" "$@"
fi
cd "$(dirname "$0")"
dotnet build stubs/ToDoApp/ToDoApp.csproj -nologo -v:q
dotnet build src/ToDoNative/SystemTrayExtension/SystemTrayExtension.csproj -nologo -v:q
mono stubs/ToDoApp/bin/Debug/net48/ToDoApp.exe | {
    trap '' INT
    tray=
    while IFS= read -r line; do
        echo "$line"
        case "$line" in
            "To Do stand-in listening"*) mono src/ToDoNative/SystemTrayExtension/bin/Debug/net48/SystemTrayExtension.exe & tray=$! ;;
        esac
    done
    if [ -n "$tray" ]; then kill "$tray" 2>/dev/null || true; fi
}
