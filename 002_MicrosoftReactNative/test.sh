#!/bin/sh
# Builds the projection, its stubs and the example, runs the example once and the tests.
set -e
cd "$(dirname "$0")"
dotnet build src/Microsoft.ReactNative.csproj
dotnet run --project example/Example.csproj -- 2 3.5
dotnet test tests/Microsoft.ReactNative.Tests.csproj
