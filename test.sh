dotnet run | grep -Fx "DalbeTia.PBYA_Catalina loads $PWD/bin/Debug/net10.0/pbya"
