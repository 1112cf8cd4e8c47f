# Sourced by test.sh and run.sh: starts the stand-ins in the background; they stop when the script ends.
export MONO_IOMAP=all
PIDS=()
trap 'for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT

start_display() {
    export DISPLAY=:${XVFB_DISPLAY:-97}
    Xvfb "$DISPLAY" -screen 0 1400x900x24 -nolisten tcp >/dev/null 2>&1 &
    PIDS+=($!)
    sleep 1
}
