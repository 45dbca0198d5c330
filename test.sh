#!/usr/bin/env bash
# ビルドし、新しい一時フォルダのアプリデータで NUnit のテストを Mono と Xvfb で走らせる
set -e
cd "$(dirname "$0")"
dotnet build tests/AndOrXor.Tests/AndOrXor.Tests.csproj
export XDG_CONFIG_HOME="$(mktemp -d)"
dir="$XDG_CONFIG_HOME/Landerel\\AndOrXor"
mkdir -p "$dir"
cp -r appdata/. "$dir/"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
xvfb-run -a mono --debug "$runner" tests/AndOrXor.Tests/bin/Debug/net48/AndOrXor.Tests.dll --noresult
