#!/usr/bin/env bash
# Builds every project of the solution, then runs the tests (under Mono).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Cyvevia.sln -nologo -v:q
dotnet test tests/Cyvevia.Tests/Cyvevia.Tests.csproj -nologo --no-build
