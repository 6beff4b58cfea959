// Plays the native program that loads the library: napok munkaidok oraDij kiszallasiDij kiszallasok
using System;

int munkaido = Szamol.Szamol.MunkaidoSzamitasI(args[1]);
Console.WriteLine(Szamol.Szamol.KulonbozoNapok(args[0]));
Console.WriteLine(munkaido);
Console.WriteLine(Szamol.Szamol.MunkaidoSzamitasS(args[1]));
Console.WriteLine(Szamol.Szamol.BerSzamitas(munkaido, int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4])));
