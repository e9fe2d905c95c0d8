/*
 * Checks the static store's contract: a value reads back, a subscriber hears each change to a
 * different value once with its name and value, and forcing sends the current value for known
 * names but nothing for unknown ones.
 */
using System.Collections.Generic;
using Xunit;

namespace GlobalVariablesNamespace
{
/// <summary>
/// One class, so the tests never run at once on the static store; each test uses its own property.
/// </summary>
public class GlobalVariablesTests
{
[Fact]
public void SetValueReadsBack()
{
    GlobalVariables.varCorreo = "ana@correo.es";
    Assert.Equal("ana@correo.es", GlobalVariables.varCorreo);
}

[Fact]
public void SubscriberIsToldOnceForEachRealChange()
{
    // Cleared before subscribing, so the first "Lugo" counts as a change whatever earlier code
    // left here.
    GlobalVariables.varProvincia = null;
    var seen = new List<(string, object)>();
    GlobalVariables.SubscribeToPropertyChanged((name, value) => seen.Add((name, value)));

    GlobalVariables.varProvincia = "Lugo";
    GlobalVariables.varProvincia = "Lugo";
    GlobalVariables.varProvincia = "Ourense";
    GlobalVariables.varProvincia = null;
    // Repeating null must add nothing, which shows that null is compared like any other value.
    GlobalVariables.varProvincia = null;

    Assert.Equal(new (string, object)[] { ("varProvincia", "Lugo"), ("varProvincia", "Ourense"), ("varProvincia", null) }, seen);
}

[Fact]
public void ForceSendsCurrentValueAndUnknownNameSendsNothing()
{
    // Set before subscribing, so only the forced notification can reach the list.
    GlobalVariables.varApellido = "Pérez";
    var seen = new List<(string, object)>();
    GlobalVariables.SubscribeToPropertyChanged((name, value) => seen.Add((name, value)));

    GlobalVariables.ForceNotifyPropertyChanged("varDesconocido");
    GlobalVariables.ForceNotifyPropertyChanged(nameof(GlobalVariables.varApellido));

    Assert.Equal(new (string, object)[] { ("varApellido", "Pérez") }, seen);
}
}
}
