// The login screen's logic: signs the user in at the sign-in service, fills the company list,
// and shows the second page when a company is chosen.
var Observable = require("FuseJS/Observable");

var signInUrl = "http://localhost:5080/api/login";

var username = Observable("");
var password = Observable("");
var logedin = Observable(false);
var companies = Observable();
var page = Observable(companypage);

function login() {
	fetch(signInUrl, {
		method: "POST",
		body: JSON.stringify({ username: username.value, password: password.value })
	}).then(function(response) {
		if (!response.ok)
			throw new Error("Innlogging avvist");
		return response.json();
	}).then(function(userCompanies) {
		companies.replaceAll(userCompanies);
		logedin.value = true;
	}).catch(function() {
		logedin.value = false;
	});
}

function companySelected(args) {
	page.value = somethingpage;
}

module.exports = {
	username: username,
	password: password,
	logedin: logedin,
	companies: companies,
	page: page,
	login: login,
	companySelected: companySelected
};
