#!/bin/sh
dotnet build example -nologo -v q || exit 1
check()
{
    got=$(env $1 dotnet run --no-build --project example | tr '\n' ' ')
    if [ "$got" != "$2" ]
    then
        echo "FAIL: run with '$1': got '$got'"
        exit 1
    fi
}
check "" "1001: 5000 1000: 5000 "
check "Include_Fluids=false Stack_Size=300" "1001: 300 1000: 20 "
check "Mod_Enabled=false" "1001: 100 1000: 20 "
echo "3 passed, 0 failed"
