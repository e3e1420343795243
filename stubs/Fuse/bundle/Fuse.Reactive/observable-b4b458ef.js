// Stands in for Fuse.Reactive's Observable.js (the Uno/Fuse framework's FuseJS/Observable): a
// list of values that tells its subscribers of each change. Its value is its first value.
function Observable() {
	var self = Object.create(Observable.prototype);
	self._values = Array.prototype.slice.call(arguments);
	self._subscribers = [];
	return self;
}

Object.defineProperty(Observable.prototype, "value", {
	get: function() { return this._values[0]; },
	set: function(value) { this.replaceAll([value]); }
});

Object.defineProperty(Observable.prototype, "length", {
	get: function() { return this._values.length; }
});

Observable.prototype.getAt = function(index) {
	return this._values[index];
};

Observable.prototype.replaceAll = function(values) {
	this._values = values.slice();
	this._subscribers.slice().forEach(function(subscriber) { subscriber(this); }, this);
};

Observable.prototype.addSubscriber = function(subscriber) {
	this._subscribers.push(subscriber);
};

Observable.prototype.removeSubscriber = function(subscriber) {
	var index = this._subscribers.indexOf(subscriber);
	if (index >= 0)
		this._subscribers.splice(index, 1);
};

module.exports = Observable;
