#!/bin/sh
# Stand-in for the host programs the installer starts, none of which exists here: the package's
# self-extractor (-o<folder>), setup.exe (INSTALLDIR=...), the update package (no argument), the
# licence wizard (ACID=..., always refuses activation) and a browser or video player (a link).
# It records how it was started in ${TMPDIR:-/tmp}/host-programs.log and lays down what the
# installer checks for next. Under Mono a backslash in a path is part of a file name for the
# installer's File.Exists, but a folder separator when Mono starts the program, so every file
# that is both checked and started is laid down under both names.
{ printf '%s' "$0"; [ $# -eq 0 ] || printf ' [%s]' "$@"; echo; } >> "${TMPDIR:-/tmp}/host-programs.log"

put() {
    cp "$0" "$1"
    nested=$(printf '%s' "$1" | tr '\\' '/')
    mkdir -p "$(dirname "$nested")" && cp "$0" "$nested"
}

for arg in "$@"; do
    case "$arg" in
        -o*)
            folder="${arg#-o}\\Solid Edge"
            mkdir -p "$folder"
            put "$folder\\setup.exe"
            put "$folder\\Update\\Solid_Edge_MSI_MP3.exe" ;;
        /vINSTALLDIR=*)
            dir="${arg#/vINSTALLDIR=}"; dir="${dir#\"}"; dir="${dir%\"}"
            mkdir -p "$dir\\Program" "$dir\\Preferences\\"
            cp "$0" "$dir\\Program\\Edge.exe"
            put "$dir\\Program\\SELicWiz.exe" ;;
        ACID=*)
            exit 1 ;;
    esac
done
exit 0
