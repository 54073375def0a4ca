/*
 * Passes the first command-line argument and 0 to StartMuxing and prints the result.
 */
#:project ../src/MuxDeviceMgr/BD-mux/librarys/Midway/zaldarowrapper_clr.csproj
System.Console.WriteLine(new CSfBdMuxWrapper().StartMuxing(new SfBdMuxStartParamsCLR(args[0], 0)));
