// Does the host's part: cold-starts the block once, then runs the typed lines one by one:
// "in2 PROFILE INSTANCE FUNCTIONSET VALUE", "status PROFILE INSTANCE STATUSID VALUE", "cycle ACTIVATE [AXISID]".
using System;

var block = new SF_oS_MOTION_ScaledSpeed_BR();
block.__coldstart();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    var key = words.Length > 4 ? (byte.Parse(words[1]), short.Parse(words[2]), byte.Parse(words[3])) : default;
    switch (words[0])
    {
        case "in2": SafeDevices.In2Byte[key] = ushort.Parse(words[4]); break;
        case "status": SafeDevices.Status[key] = byte.Parse(words[4]); break;
        case "cycle":
            block.Activate = words[1] == "1";
            if (words.Length > 2) block.S_AxisID = short.Parse(words[2]);
            block.__SF_oS_MOTION_ScaledSpeed_BR();
            Console.WriteLine($"Ready={block.Ready} S_ScaledSpeed_2Byte={block.S_ScaledSpeed_2Byte} S_Status_EncStatus={block.S_Status_EncStatus} Error={block.Error} DiagCode=16#{block.DiagCode:X4}");
            break;
    }
}
