/*
 * Declares single-input converter delegates: a public generic form and an internal
 * object-to-object form.
 */
using System;

namespace LitJson
{
	public delegate TValue ImporterFunc<TJson, TValue> (TJson input);
	internal delegate Object ImporterFunc (Object input);
}
