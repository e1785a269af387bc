// The host's part: starts the network and shows two ads.
AdNetwork network = new CAApplovinInterstitial();
network.adIDs["appID"] = args[0];
network.initialize("AdListener", string.Empty, bool.Parse(args[1])).MoveNext();
System.Console.WriteLine(network.showAd() + " " + network.showAd());
