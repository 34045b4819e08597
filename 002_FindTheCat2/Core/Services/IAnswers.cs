/*
 * The answer entries of all levels as one list, in level order.
 */
using System.Collections.Generic;

namespace FindTheCat.Core.Services
{
	public interface IAnswers
	{
		List<string> AllAnswers { get; }
	}
}
