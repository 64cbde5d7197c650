/*
 * Stores an n×n tridiagonal matrix as three arrays and solves Ax=d with the Thomas algorithm.
 * Forward elimination builds cPrime and dPrime, and back substitution then recovers x.
 */
using System;
using System.Text;

namespace NORVOLIO.Drawing {
	class TridiagonalMatrix {
		public float[] A;
		public float[] B;
		public float[] C;

		public int N {
			get { return A==null ? 0 : A.Length; }
		}

		/// <summary>
		/// A holds the sub-diagonal, B the main diagonal and C the super-diagonal, all indexed by
		/// row, so A[0] and C[n-1] lie outside the matrix. Reads off the band return 0.
		/// </summary>
		public float this[int row, int col] {
			get {
				switch (row-col) {
					case 0: return B[row];
					case -1: return C[row];
					case 1: return A[row];
					default: return 0f;
				}
			}
			set {
				switch (row-col) {
					case 0: B[row]=value; break;
					case -1: C[row]=value; break;
					case 1: A[row]=value; break;
					default: throw new ArgumentException("Only the main, super, and sub diagonals can be set.");
				}
			}
		}

		public TridiagonalMatrix(int n) {
			A=new float[n];
			B=new float[n];
			C=new float[n];
		}

		public string ToDisplayString(string fmt = "", string prefix = "") {
			if (N<=0) return prefix+"0x0 Matrix";
			StringBuilder sb = new StringBuilder();
			string cellFormat = "{0"+fmt+"}";
			for (int row = 0; row<N; row++) {
				sb.Append(prefix);
				for (int col = 0; col<N; col++) {
					sb.AppendFormat(cellFormat, this[row, col]);
					if (col<N-1) sb.Append(", ");
				}
				sb.AppendLine();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Uses no pivoting, so B[0] and every B[i]-cPrime[i-1]*A[i] must be nonzero. d's length
		/// must equal N.
		/// </summary>
		public float[] Solve(float[] d) {
			int n = N;
			if (d.Length!=n) throw new ArgumentException("The input d is not the same size as this matrix.");

			float[] cPrime = new float[n];
			cPrime[0]=C[0]/B[0];
			for (int i = 1; i<n; i++) {
				cPrime[i]=C[i]/(B[i]-cPrime[i-1]*A[i]);
			}

			float[] dPrime = new float[n];
			dPrime[0]=d[0]/B[0];
			for (int i = 1; i<n; i++) {
				dPrime[i]=(d[i]-dPrime[i-1]*A[i])/(B[i]-cPrime[i-1]*A[i]);
			}

			float[] x = new float[n];
			x[n-1]=dPrime[n-1];
			for (int i = n-2; i>=0; i--) {
				x[i]=dPrime[i]-cPrime[i]*x[i+1];
			}
			return x;
		}
	}
}
