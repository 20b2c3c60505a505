#!/usr/bin/env bash
# Stand-in for the game image, which can't be shipped: 4 MiB of zero bytes with each character's
# three default clothing colours (Defaults' PixelsToChange lists) as 15-bit little-endian words,
# red | green << 5 | blue << 10, in the first three entries of its regular palette.
# Usage: stubs/stand-in-image.sh OUTPUT
set -eu
out=${1:?usage: stubs/stand-in-image.sh OUTPUT}
head -c 4194304 /dev/zero > "$out"

# put OFFSET R G B [R G B ...]: writes each colour as a word from OFFSET on.
put()
{
    local offset=$1 bytes="" word
    shift
    while [ $# -ge 3 ]; do
        word=$(( $1 | $2 << 5 | $3 << 10 ))
        bytes+=$(printf '\\x%02x\\x%02x' $(( word & 255 )) $(( word >> 8 )))
        shift 3
    done
    printf "$bytes" | dd of="$out" bs=1 seek="$offset" conv=notrunc status=none
}

put $(( 0x3d6484 )) 31 6 4 26 3 2 21 2 1
put $(( 0x3d6574 )) 31 11 18 25 7 12 18 5 9
