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

wait_port() {
    for _ in $(seq 1 120); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "nothing answers on port $1" >&2
    return 1
}

# $1: the folder that keeps the SQL Server stand-in's databases; $2: the seed files for new databases.
start_standins() {
    mkdir -p "$1"
    dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 1433 --data "$1" \
        --schema db/schema.sql --seed "${2:-db/seed.sql}" >"$1/sqlserver.log" 2>&1 &
    PIDS+=($!)
    dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll --urls http://127.0.0.1:5080 \
        --ai-products stubs/WebServices/ai-products --courier-key bravotix-courier-key \
        --sms-account bravotix-sms --sms-secret sms-secret --sms-credits 1000 >"$1/webservices.log" 2>&1 &
    PIDS+=($!)
    wait_port 1433
    wait_port 5080
}
