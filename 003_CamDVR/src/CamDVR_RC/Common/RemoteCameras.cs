/*
 * Keeps camera numbers and names in two parallel lists, where index i of one belongs to index i of
 * the other. Add, Clear and Get keep the two lists aligned.
 */
using System.Collections.Generic;

namespace CamDVR_RC.Common
{
	public class RemoteCameras
	{
		public List<int> Numbers;

		public List<string> Names;

		public int Count => Numbers.Count;

		public void Clear()
		{
            Numbers.Clear();
            Names.Clear();
		}

		public void Add(int nr, string name)
		{
            Numbers.Add(nr);
            Names.Add(name);
        }

		public void Get(int i, out int nr, out string name)
		{
			nr = Numbers[i];
			name = Names[i];
		}

		public RemoteCameras()
		{
			Numbers = new List<int>();
			Names = new List<string>();
		}
	}
}
