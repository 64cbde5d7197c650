/// <summary>
/// This holds one value converter per setting kind. lrlrl and lrlrr are the ones the aperture and
/// shutter classes use to map raw codes to numbers. All seven may be null until they are assigned.
/// </summary>
internal class lllrtrr : trtrrl {
    private trtrtt aperture;
    private trttrr shutterSpeed;
    private trtrtl thirdConverter;
    private trttll fourthConverter;
    private trtttr fifthConverter;
    private trttlt sixthConverter;
    private trttrt seventhConverter;

    public trtrtt lrlrl {
        get { return aperture; }
        set { aperture = value; }
    }

    public trttrr lrlrr {
        get { return shutterSpeed; }
        set { shutterSpeed = value; }
    }

    public trtrtl lrlrt {
        get { return thirdConverter; }
        set { thirdConverter = value; }
    }

    public trttll lrltl {
        get { return fourthConverter; }
        set { fourthConverter = value; }
    }

    public trtttr lrltr {
        get { return fifthConverter; }
        set { fifthConverter = value; }
    }

    public trttlt lrltt {
        get { return sixthConverter; }
        set { sixthConverter = value; }
    }

    public trttrt lrrll {
        get { return seventhConverter; }
        set { seventhConverter = value; }
    }
}
