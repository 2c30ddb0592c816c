#!/bin/sh
# Builds the projection and its stubs.
set -e
cd "$(dirname "$0")"
dotnet build src/Microsoft.ReactNative.csproj
