#!/usr/bin/env bash
# Makes the app's own Resource ids with Debian's aapt (packages aapt and android-framework-res)
# from Resources/ and AndroidManifest.xml, as the Xamarin.Android build does: file names are
# lowercased for aapt and the C# names keep each file's own case. Writes obj/aapt/Resource.aapt.cs.
set -euo pipefail
cd "$(dirname "$0")"
out=obj/aapt
rm -rf "$out" && mkdir -p "$out/res" "$out/gen"
names="$out/names"
: > "$names"
for f in $(cd Resources && find . -type f | sort); do
  dir="$out/res/$(dirname "$f")"; base="$(basename "$f")"; lower="$(echo "$base" | tr 'A-Z' 'a-z')"
  mkdir -p "$dir" && cp "Resources/$f" "$dir/$lower"
  echo "${lower%%.*} ${base%%.*}" >> "$names"
done
aapt package -f -m -J "$out/gen" -M AndroidManifest.xml -S "$out/res" \
  -I /usr/share/android-framework-res/framework-res.apk --output-text-symbols "$out"
declare -A kind=([attr]=Attribute [color]=Color [dimen]=Dimension [drawable]=Drawable [id]=Id [layout]=Layout [string]=String [style]=Style)
declare -A name
while read -r lower original; do name[$lower]=$original; done < "$names"
{
  printf '// Made by aapt-resources.sh from the R.txt of aapt; not edited by hand.\n'
  printf 'namespace Belvolio.Cydelia.App.Droid\n{\n\tpublic partial class Resource\n\t{\n'
  last=""
  while read -r type res field value; do
    [ "$type" = int ] || continue
    if [ "$res" != "$last" ]; then
      [ -n "$last" ] && printf '\t\t}\n'
      printf '\t\tpublic partial class %s\n\t\t{\n' "${kind[$res]}"; last=$res
    fi
    case $res in layout|drawable) field=${name[$field]:-$field};; esac
    printf '\t\t\tpublic const int %s = %d;\n' "$field" "$value"
  done < "$out/R.txt"
  [ -n "$last" ] && printf '\t\t}\n'
  printf '\t}\n}\n'
} > "$out/Resource.aapt.cs"
