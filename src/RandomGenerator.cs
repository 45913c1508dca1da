using System;

namespace Obsalin;

public class RandomGenerator
{
    private readonly Random random = new Random();

    /// <summary>A whole number from <paramref name="min"/> to <paramref name="max"/>, both included.</summary>
    public int RandomNumber(int min, int max)
    {
        return random.Next(min, max + 1);
    }
}
