#!/usr/bin/env bash
# The install step that the program's installer did, for Mono on this machine (run by the start
# command and by the tests' command):
# - the registry keys that the FormMain constructor and AppSettings check, in Mono's registry
#   (~/.mono/registry): the application key, with the data root folder (BaseRootDir) under which
#   the office folders are made in the home folder, and the empty CLSID key;
# - the template data folder (AppSettings.GetTemplatePath: CommonApplicationData, /usr/share under
#   Mono) that every new office folder is copied from.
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
