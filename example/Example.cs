/*
 * Prints sample results of NumberUtils parsing, range clamping and prefix formatting.
 */
#:project ../src/NumberUtils.csproj
using System;
using Multifunction_mod.Utils;

Console.WriteLine(NumberUtils.ConvertToNumber("1.5MW"));
Console.WriteLine(NumberUtils.IntParseLimit("250", 0, 100));
Console.WriteLine(NumberUtils.TGMKinttostring(1500, "W"));
