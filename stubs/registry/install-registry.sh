#!/bin/sh
# Stand-in for the Windows registry values that App.retrieveHardwareInfo reads from
# HKLM\Software\Microsoft\Windows NT\CurrentVersion (ProductId, InstallDate, ProductName,
# ReleaseId). Writes them into Mono's own file-based registry (needs root), taken from this
# machine: its machine-id, the install time of its system and its Debian release.
dir="/etc/mono/registry/LocalMachine/software/microsoft/windows nt/currentversion"
mkdir -p "$dir" || exit 1
id=$(cut -c1-20 /etc/machine-id 2>/dev/null || hostname)
installed=$(stat -c %Y /etc/hostname 2>/dev/null || echo 0)
release=$(cat /etc/debian_version 2>/dev/null || uname -r)
cat > "$dir/values.xml" <<XML
<values>
<value name="ProductId"
type="string">$id</value>
<value name="InstallDate"
type="int">$installed</value>
<value name="ProductName"
type="string">Debian GNU/Linux (Mono)</value>
<value name="ReleaseId"
type="string">$release</value>
</values>
XML
