#!/usr/bin/env bash
# Installs what is missing, builds the host stand-in (stubs/) and the solution, and runs the
# module as a 32-bit process (its layouts are 32-bit).
#   ./build.sh            install and build
#   ./build.sh test       ... then run the tests under the 32-bit mono
#   ./build.sh example    ... then run the example under the 32-bit mono
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
case "$(dpkg --print-architecture)" in
    arm64) A32=armhf; CC32="arm-linux-gnueabihf-gcc"; CC32_PKGS="gcc-arm-linux-gnueabihf libc6-dev-armhf-cross" ;;
    amd64) A32=i386; CC32="gcc -m32"; CC32_PKGS="gcc-multilib" ;;
    *) echo "unsupported architecture $(dpkg --print-architecture)" >&2; exit 1 ;;
esac
M32=$root/.mono32

# mono-devel (native) gives the class libraries; the 32-bit runtime and libgdiplus, which can't
# be installed beside their native packages, are unpacked into .mono32 with their libraries
# installed for the 32-bit architecture.
missing=()
for p in mono-devel $CC32_PKGS libc6:$A32 libgcc-s1:$A32 zlib1g:$A32 libgssapi-krb5-2:$A32 \
    libcairo2:$A32 libexif12:$A32 libfontconfig1:$A32 libgif7:$A32 libglib2.0-0:$A32 libharfbuzz0b:$A32 \
    libjpeg62-turbo:$A32 libpango-1.0-0:$A32 libpangocairo-1.0-0:$A32 libpng16-16:$A32 libtiff6:$A32 libx11-6:$A32; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    dpkg --print-foreign-architectures | grep -qx "$A32" || dpkg --add-architecture "$A32"
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${missing[@]}" >/dev/null
fi
if [ ! -x "$M32/usr/bin/mono-sgen" ] || [ ! -e "$M32/usr/lib/libgdiplus.so.0" ]; then
    tmp=$(mktemp -d)
    chmod 777 "$tmp"
    (cd "$tmp" && apt-get download -qq "mono-runtime-sgen:$A32" "mono-runtime-common:$A32" "libgdiplus:$A32")
    for deb in "$tmp"/*.deb; do dpkg -x "$deb" "$M32"; done
    rm -rf "$tmp"
    sed "s#\$mono_libdir#$M32/usr/lib#g" /etc/mono/config > "$M32/config"
fi

out=$root/.build
mkdir -p "$out"
$CC32 -shared -fPIC -O1 -o "$out/libedisonhost.so" stubs/edison_host.c

dotnet build -nologo -v q -c Release tests/Tests.csproj -o "$out/tests"
dotnet build -nologo -v q -c Release example/Example.csproj -o "$out/example"
for d in tests example; do cp "$out/libedisonhost.so" src/Program.dll.config "$out/$d/"; done

mono32() { LD_LIBRARY_PATH="$M32/usr/lib" "$M32/usr/bin/mono-sgen" --config "$M32/config" "$@"; }
case "${1:-}" in
    test) mono32 "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" "$out/tests/Tests.dll" -noshadow ;;
    example) mono32 "$out/example/Example.exe" ;;
esac
