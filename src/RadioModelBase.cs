public abstract class RadioModelBase
{
	public virtual int QueryLimit()
	{
		return 0;
	}

	public virtual int QueryOffset()
	{
		return 0;
	}

	public abstract int QueryValue01();

	public abstract int QueryValue02();

	public abstract int QueryValue03();

	public abstract int QueryValue04();

	public abstract int QueryValue05();

	public abstract int QueryValue06();

	public abstract int QueryValue07();

	public abstract int QueryValue08();

	public abstract int QueryValue09();

	public abstract int QueryValue10();

	public abstract int QueryValue11();

	public abstract int QueryValue12();

	public abstract int QueryValue13();

	public abstract int QueryValue14();

	public abstract int QueryValue15();
}
