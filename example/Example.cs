#:project ../src/Plugin.Extension.csproj

// Logs through the sink as a plug-in does; the stand-in host log in stubs/Resto.Front.Api prints
// each entry to the console.
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

Log.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Order {OrderId} has no guest", 42);
Log.Error("Order {OrderId} was not sent", 42);
Log.Error(new InvalidOperationException("connection lost"), "Order {OrderId} failed", 43);
Log.Fatal("Plugin {PluginName} stops", Consts.PluginName);
