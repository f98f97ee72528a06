// Plays the scheduler's part against the stand-in on 127.0.0.1:2000, or the port in MPE_PORT
// (see README, DaldaLin):
//   csharp -r:007_DaldaLin/bin/Debug/DaldaLin.dll 007_DaldaLin/example/Scheduler.csx
using System.IO;
using DaldaLin;

int port = int.Parse(Environment.GetEnvironmentVariable("MPE_PORT") ?? "2000");

HSLMPE mpe = new HSLMPE();
mpe.LogStatus += delegate(string s) { Console.WriteLine("log: " + s); };
int simulated, device, active;
string error;

// Simulation mode: the same calls, no traffic.
Console.WriteLine("simulated connect {0}", mpe.ConnectUsingIP("mpe", 2000, true, out simulated, null));
Console.WriteLine("simulated initialize {0}", mpe.Initialize(simulated));
Console.WriteLine("simulated disconnect {0}", mpe.Disconnect(simulated));

Console.WriteLine("connect {0}", mpe.ConnectUsingIP("127.0.0.1", port, false, out device, null));
Console.WriteLine("initialize {0}", mpe.Initialize(device));

// A filter plate to the collection plate.
Console.WriteLine("filter plate placed {0}", mpe.FilterPlatePlaced(device, 50.0f, 10.0f));
Console.WriteLine("clamp {0}", mpe.ClampFilterPlate(device));
Console.WriteLine("collection plate placed {0}", mpe.CollectionPlatePlaced(device, 40.0f, 5.0f));
Console.WriteLine("process to collection {0}", mpe.ProcessFilterToCollectionPlate(device, "0.5,1,3;0.5,0,8", true));
Console.WriteLine("collection plate removed {0}", mpe.CollectionPlateRemoved(device));
Console.WriteLine("filter plate removed {0}", mpe.FilterPlateRemoved(device));

// Vacuum on waste container 1 until stopped.
Console.WriteLine("start vacuum {0}", mpe.StartMPEVacuum(device, 1, false));
int status = mpe.GetVacuumStatus(device, out active);
Console.WriteLine("vacuum active {0}, stop {1}", active, mpe.StopVacuum(device));

// Dispense from source 1 of the source configuration file.
File.WriteAllText("DaldaLin.Configuration.127.0.0.1_" + port + ".xml",
    "<Configuration><SourceConfiguration><Source><SourceId>1</SourceId><ContainerVolume>1000</ContainerVolume>"
    + "<ContainsDeionizedWater>false</ContainsDeionizedWater><VolumeLimit>50</VolumeLimit><CurrentVolume>500</CurrentVolume>"
    + "<VolumeSensing>true</VolumeSensing><IsWithinVolumeLimit>true</IsWithinVolumeLimit>"
    + "<VolumeSensorOperational>true</VolumeSensorOperational></Source></SourceConfiguration></Configuration>");
Console.WriteLine("set source configuration {0}", mpe.SetSourceConfiguration(device));
Console.WriteLine("dispense {0}", mpe.Dispense(device, 1, 30.0f, 5.0f, 1.5f));

// Evaporate at 45 degrees for 5 s, then end and wait up to 10 s for the heater.
Console.WriteLine("evaporate prepare {0}", mpe.EvaporatePrepare(device, 45.0f, 20.0f, 10));
Console.WriteLine("evaporate {0}", mpe.Evaporate(device, 30.0f, 2.0f, 10.0f, 5000));
Console.WriteLine("evaporate end {0}", mpe.EvaporateEnd(device, 10));

// A source that is not configured: its code, and the text GetLastError gives.
Console.WriteLine("dispense from source 7 {0}", mpe.Dispense(device, 7, 10.0f, 5.0f, 0.0f));
int read = mpe.GetLastError(device, 1, out error);
Console.WriteLine("last error: {0}", error);

Console.WriteLine("disconnect {0}", mpe.Disconnect(device));
