# Shared by start.sh and test.sh: where the program is built, the stand-in libraries it runs with,
# and its working directory, named in the share form (\\device\share\) that MainForm reads.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
BIN="$ROOT/src/bin/Debug/net48"
RUNDIR="$ROOT/run/\\\\device\\share\\"
export LD_LIBRARY_PATH="$BIN${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export PATH="$ROOT/stubs/excel:$PATH"

# Makes a share-form working directory under $1 with settings.xml; Mono reads relative XML paths
# through a URI, which turns the backslashes into slashes, so <dir>/device/share points there too.
prepare_rundir() {
    local dir="$1/\\\\device\\share\\"
    mkdir -p "$dir" "$1/device"
    ln -sfn '../\\device\share\' "$1/device/share"
    [ -f "$dir/settings.xml" ] || cp "$ROOT/src/settings.xml" "$dir/"
}
