/*
 * A growable list of ints: Add appends a value, doubling the backing array when it is full, and
 * ToArray returns a copy trimmed to the stored values.
 */
using System;

internal class IntList
{
    public int Count
    {
        get
        {
            return count;
        }
    }

    public int this[int index]
    {
        get
        {
            return items[index];
        }
    }

    public IntList()
    {
        items = new int[16];
    }

    public int Add(int value)
    {
        // When full, capacity doubles, for example 16 slots grow to 32.
        if (count == items.Length)
        {
            int[] array = new int[count * 2];
            System.Array.Copy(items, 0, array, 0, count);
            items = array;
        }
        items[count] = value;
        // Returns the index the value was stored at, then increments count.
        return count++;
    }

    public int[] ToArray()
    {
        int[] array = new int[count];
        System.Array.Copy(items, 0, array, 0, count);
        return array;
    }

    private int[] items;
    private int count;
}
