#:project ../Game.csproj
// The engine's part: set the platform, then call the scene's TCManager.Start by name.
// A game script's part: start the SDK with the key and print the outcome.
using System.Reflection;
using Alvilin;
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
typeof(TCManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new TCManager(), null);

var sdk = BaseAlvilinSDK.Create();
sdk.Initialized += (sender, e) => Console.WriteLine("Initialized.");
sdk.FailedToInitialize += (sender, e) => Console.WriteLine("Failed to initialize: " + e.ErrorMessage);
sdk.InitializeWithApiKey(args.Length > 1 ? args[1] : "");
