// Blank placeholder for Fuse.Reactive's SubscriberProxy.js (the Uno/Fuse framework's): nothing reads this file.
