#!/usr/bin/env bash
# ゲームをビルドし、画像とサウンドをアプリデータのフォルダに入れて起動する
set -e
cd "$(dirname "$0")"
dotnet build src/AndOrXor.csproj
dir="${XDG_CONFIG_HOME:-$HOME/.config}/Landerel\\AndOrXor"
mkdir -p "$dir"
cp -rn appdata/. "$dir/"
cd src/bin/Debug/net48
exec mono AndOrXor.exe
