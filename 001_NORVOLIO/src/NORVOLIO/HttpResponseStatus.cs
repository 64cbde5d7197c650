/*
 * HTTP status codes as enum members whose values equal the standard numeric codes; for example,
 * NotFound is 404.
 */
namespace NORVOLIO;

internal enum HttpResponseStatus
{
	Continue = 100,
	Ok = 200,
	Created = 201,
	Accepted = 202,
	MovedPermanently = 301,
	Found = 302,
	NotModified = 304,
	BadRequest = 400,
	Forbidden = 403,
	NotFound = 404,
	MethodNotAllowed = 405,
	InternalServerError = 500
}
