#!/usr/bin/env bash
# Stand-in for the search web service: builds the self-host (Host.cs) and the service
# (SearchUserService.cs) into stubs/bin/ and runs them on 127.0.0.1 at the given port (default 8765).
set -eu
cd "$(dirname "$0")"
mkdir -p bin tmp
mcs -nologo -t:library -r:System.Web.dll -r:System.Web.Services.dll -out:bin/SearchUserService.dll SearchUserService.cs
mcs -nologo -r:System.Web.dll -out:bin/SearchServiceHost.exe Host.cs
# ASP.NET compiles the site's files under TMPDIR.
export TMPDIR="$PWD/tmp"
exec mono bin/SearchServiceHost.exe "${1:-8765}"
