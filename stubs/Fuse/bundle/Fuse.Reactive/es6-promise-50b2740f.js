// Blank placeholder for Fuse.Reactive's es6-promise.js (the Uno/Fuse framework's): Jint has Promise, and nothing reads this file.
