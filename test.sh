#!/usr/bin/env bash
# Builds the library and its tests, starts the search service stand-in (stubs/) on 127.0.0.1:8765,
# runs the tests and stops the stand-in whatever the outcome.
set -eu
cd "$(dirname "$0")"
dotnet build tests
bash stubs/run.sh 8765 &
stub=$!
trap 'kill $stub 2>/dev/null || true' EXIT
for i in $(seq 60); do
    (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null && break
    sleep 1
done
dotnet test tests --no-build
