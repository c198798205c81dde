#!/usr/bin/env bash
# The install step that the program's installer did, for Mono on this machine (run by the start
# command and by the tests' command):
# - the registry keys that the FormMain constructor and AppSettings check, in Mono's registry
#   (~/.mono/registry): the application key, with the data root folder (BaseRootDir) under which
#   the office folders are made in the home folder, and the empty CLSID key;
# - the template data folder (AppSettings.GetTemplatePath: CommonApplicationData, /usr/share under
#   Mono) that every new office folder is copied from.
# - the fonts: Windows' Microsoft Sans Serif (Mono's default font) and MS UI Gothic (the grids'
#   font) are not on this machine; a fontconfig alias in the home folder maps both to Debian's
#   IPAGothic (fonts-ipafont-gothic), which draws Japanese and has the metrics the forms were laid
#   out for;
# - the Desktop folder, which Windows always has (the NETバンキング error log is written there).
# Nothing about the licence or the trial is written: the program writes the trial on its first start.
set -euo pipefail
cd "$(dirname "$0")/.."
reg="$HOME/.mono/registry/CurrentUser/software"
app="$reg/daltara/jaim入金管理"
mkdir -p "$app" "$reg/classes/clsid/{e0123c7f-0022-430c-b616-bba8e73d14ee}/control"
if [ ! -f "$app/values.xml" ]; then
  cat > "$app/values.xml" <<'XML'
<values>
<value name="BaseRootDir"
type="string">\DALTARA\入金管理10データフォルダ</value>
</values>
XML
fi
templates="/usr/share/DALTARA/入金管理10データフォルダ"
mkdir -p "$templates"
cp template/*.ssv "$templates/"
mkdir -p "$HOME/.config/fontconfig" "$HOME/Desktop"
cat > "$HOME/.config/fontconfig/fonts.conf" <<'XML'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <alias binding="same"><family>Microsoft Sans Serif</family><prefer><family>IPAGothic</family></prefer></alias>
  <alias binding="same"><family>MS UI Gothic</family><prefer><family>IPAGothic</family></prefer></alias>
</fontconfig>
XML
