/*
 * Registers a console printer for property-change notifications, stores the first three
 * command-line arguments, reassigns one unchanged value, then forces a notification.
 */
using System;

namespace GlobalVariablesNamespace
{
public static class Program
{
public static void Main(string[] args)
{
    GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine($"{name} = {value}"));
    GlobalVariables.varCorreo = args[0];
    GlobalVariables.varProvincia = args[1];
    GlobalVariables.varApellido = args[2];
    // Reassigning the same value; the tests expect an unchanged value to send no notification.
    GlobalVariables.varProvincia = args[1];
    GlobalVariables.ForceNotifyPropertyChanged(nameof(GlobalVariables.varCorreo));
}
}
}
