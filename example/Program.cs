System.Console.WriteLine ("example");
